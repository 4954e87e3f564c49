/// <summary>
/// Base type whose subclasses each supply a Resolve that returns a ResolvedValue.
/// </summary>
internal abstract class Resolver
{
    public abstract ResolvedValue Resolve();
}
