/*
 * Holds the mapping for one entity type: its table name and an ordered list of property-to-column
 * pairs. EntityTableMetadataReader builds it and EntityTableMetaDataCache caches it per type. The
 * order of Fields decides the column order in generated SELECT lists.
 */
using System.Collections.Generic;
using ObraTia.EasyCrm.Core.DataLayer.DAL;

namespace ObraTia.EasyCrm.Core.DataLayer
{
    public class EntityTableMetaData
    {
        public string TableName { get; private set; }

        public List<TableFieldMetaData> Fields { get; set; }

        public EntityTableMetaData(string name)
        {
            this.TableName = name;
            Fields = new List<TableFieldMetaData>();
        }
    }

    public class TableFieldMetaData
    {
        public string Name { get; private set; }
        public string DbFieldName { get; set; }

        public TableFieldMetaData(string name, string dbFieldName)
        {
            this.Name = name;

            // A null or empty column name falls back to the property name, so a bare [Field] on
            // property Note maps to column Note.
            if (!string.IsNullOrEmpty(dbFieldName))
            {
                DbFieldName = dbFieldName;
            }
            else
            {
                this.DbFieldName = name;
            }  
        }
    }
}
