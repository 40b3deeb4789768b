/*
 * Invokes a reflected method on an instance with arguments and returns its result as object.
 */
using System.Reflection;

namespace QuanoTec.FE.CoreLibrary.Reflection
{
    public interface IMethodAccessor
    {
        string Name { get; }
        object Invoke(object instance, params object[] arguments);
        MethodInfo MethodInfo { get; }
    }
}
