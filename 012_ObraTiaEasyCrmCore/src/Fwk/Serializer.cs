/*
 * Picks an XmlSerializer for the first concrete, non-generic class assignable to T whose root
 * element matches the XML, and deserializes with it; otherwise it returns default(T).
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Reflection;
using System.IO;
using System.Xml;

namespace ObraTia.EasyCrm.Core.Fwk
{
    public static class Serializer<T>
    {
        /// <summary>
        /// Built once per T on first use from the assemblies loaded at that moment; assemblies
        /// loaded later are never searched.
        /// </summary>
        private static Type[] types = AppDomain.CurrentDomain.GetAssemblies()
            .SelectMany(s => s.GetTypes())
            .Where(t => typeof(T).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract && !t.IsGenericType).ToArray();
        

        public static T Deserialize(string xml)
        {
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
            {
                foreach (var type in types)
                {
                    var serializer = new XmlSerializer(type);
                    if (serializer.CanDeserialize(reader))
                    {
                        return (T)serializer.Deserialize(reader);
                    }
                }
            }

            return default(T);
        }
    }
}
