using System.Linq;
using System.Reflection;

namespace QuanoTec.FE.CoreLibrary.Reflection
{
    internal static class ObjectCopier
    {
        /// <summary>
        /// Copies every public read-write instance property of src onto dst, except the named ones.
        /// </summary>
        public static void Copy(object src, object dst, params string[] excludedNames)
        {
            foreach (PropertyInfo property in src.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0
                    && property.GetSetMethod() != null && !excludedNames.Contains(property.Name))
                    property.SetValue(dst, property.GetValue(src, null), null);
            }
        }
    }
}
