/// <summary>
/// Lists the single value PageState that a resolver can return.
/// </summary>
internal enum ResolvedValue
{
    PageState
}
