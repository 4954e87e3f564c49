// Stand-in for the protection runtime's loader. The protected resource is not shipped, so no stream is opened;
// the Invoker finds each body by its key among the methods marked [Body].
using System.IO;

internal static class ResourceLoader
{
    public static Stream OpenResourceStream()
    {
        return Stream.Null;
    }

    public static Invoker CreateInvoker()
    {
        return new Invoker();
    }
}
