// Stand-in for the protection runtime's invoker. It reads no resource and decodes no key: it calls the method that
// carries [Body(key)], static with the arguments as they are, or on arguments[0] with the rest.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

internal sealed class Invoker
{
    public void Execute(Stream stream, string key, object[] arguments)
    {
        Evaluate(stream, key, arguments);
    }

    public object Evaluate(Stream stream, string key, object[] arguments)
    {
        MethodInfo body = typeof(Invoker).Assembly.GetTypes()
            .SelectMany(type => type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
            .FirstOrDefault(method => method.GetCustomAttribute<BodyAttribute>()?.Key == key);
        if (body == null)
        {
            throw new MissingMethodException("No body carries the key " + key);
        }
        object[] values = body.IsStatic ? arguments : arguments.Skip(1).ToArray();
        try
        {
            return body.Invoke(body.IsStatic ? null : arguments[0], values);
        }
        catch (TargetInvocationException exception)
        {
            ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
            throw;
        }
        finally
        {
            if (!body.IsStatic)
            {
                Array.Copy(values, 0, arguments, 1, values.Length);
            }
        }
    }
}

[AttributeUsage(AttributeTargets.Method)]
internal sealed class BodyAttribute : Attribute
{
    public BodyAttribute(string key)
    {
        Key = key;
    }

    public string Key { get; }
}
