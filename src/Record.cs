/// <summary>
/// Declares an empty record type with no fields or methods.
/// </summary>
internal sealed class Record
{
}
