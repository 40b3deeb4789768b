/*
 * Attributes that map entity classes to database names. TableAttribute names the table for a
 * class, and Field marks a property as a mapped column, optionally under a different column name.
 */
using System;

namespace ObraTia.EasyCrm.Core.DataLayer
{    
    /// <summary>
    /// EntityTableMetadataReader reads this attribute and uses only the first instance found on a
    /// class.
    /// </summary>
    public class TableAttribute : Attribute
    {
        public string TableName;

        public TableAttribute(string tableName)
        {
            this.TableName = tableName;
        }
    }

    /// <summary>
    /// This class is used to mark the properties into the entity.
    /// This class allow a refactoring mapping system between entity and DB Column.
    /// </summary>
    public class Field : Attribute
    {

        /// <summary>
        /// Mapping to database column field.
        /// </summary>
        public string DbFieldName;

        /// <summary>
        /// An empty column name makes TableFieldMetaData fall back to the property name.
        /// </summary>
        public Field()
            :   this(string.Empty)
        {}

        public Field(string dbFieldName)
        {
            this.DbFieldName = dbFieldName;            
        }
    }
}
