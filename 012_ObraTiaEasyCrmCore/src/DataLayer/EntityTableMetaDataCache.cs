/*
 * Caches entity mappings by type, so the reflection work runs once per type. GetEntityMetaData
 * checks and fills the dictionary under a single lock, and Add and IsCached are only called while
 * that lock is held. Reset drops the whole dictionary, and the next lookup rebuilds each entry on
 * demand.
 */
using System;
using System.Collections.Generic;
using ObraTia.EasyCrm.Core.DataLayer.DAL;

namespace ObraTia.EasyCrm.Core.DataLayer
{
    public static class EntityTableMetaDataCache
    {
        static Dictionary<string, EntityTableMetaData> innerCache = null;
        static Object sync = new object();

        private static void Add(string name, EntityTableMetaData md)
        {
            if (innerCache == null)
            {
                innerCache = new Dictionary<string, EntityTableMetaData>();
            }

            innerCache.Add(name, md);
        }

        private static bool IsCached(string name)
        {
            if (innerCache == null)
            {
                return false;
            }
            return innerCache.ContainsKey(name);
        }

        public static EntityTableMetaData GetEntityMetaData(Type t)
        {
            lock (sync)
            {
                // The key is the full type name including its namespace.
                string typeName = t.FullName;

                if (IsCached(typeName))
                {
                    return innerCache[typeName];
                }
                else
                {
                    // Creates an instance only to read its attributes. The type needs a public
                    // parameterless constructor and must implement IDTO, otherwise the creation or
                    // the cast throws.
                    EntityTableMetaData dtoMd = EntityTableMetadataReader.ReadMetaData((IDTO)(Activator.CreateInstance(t)));
                    Add(typeName, dtoMd);
                    return dtoMd;
                }

            }
        }

        public static void Reset()
        {
            lock (sync)
            {
                innerCache = null;
            }
        }
    }
}
