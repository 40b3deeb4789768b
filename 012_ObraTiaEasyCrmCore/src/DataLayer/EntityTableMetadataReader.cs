/*
 * Builds an entity's table mapping by reflection. The table name comes from TableAttribute, or
 * falls back to the class name, and the field list comes from the properties marked with Field.
 * EntityTableMetaDataCache calls this once per type and keeps the result.
 */
using System.Linq;
using System.Reflection;
using ObraTia.EasyCrm.Core.DataLayer.DAL;

namespace ObraTia.EasyCrm.Core.DataLayer
{
    /// <summary>
    /// Classe che legge i metadati dallE'entità.
    /// In particolare:
    /// - Legge gli eventuali attributi SQlTable Attribute che corrispondono a propietà dell'entità atti alla mappatura delle colonne
    /// </summary>
    public class EntityTableMetadataReader
    {
        public static EntityTableMetaData ReadMetaData(IDTO entity)
        {
            EntityTableMetaData result = CreateEntityMD(entity);

            // Cerco eventuali attributi dell'entità che specificano le corrispondenze delle colonne delle tabelle.
            var properties = entity.GetType().GetProperties();

            // GetProperties returns public properties only, so a non-public property marked with
            // Field is never mapped. Unmarked properties are skipped, and the list keeps the order
            // that GetProperties yields.
            result.Fields = properties.Where(p => p.IsDefined(typeof(Field), true)).Select(p => new TableFieldMetaData(p.Name, p.GetCustomAttributes(typeof(Field), false).Cast<Field>().Single().DbFieldName)).ToList();

            return result;
        }

        #region Private Methods

        private static EntityTableMetaData CreateEntityMD(IDTO entity)
        {
            EntityTableMetaData dtoMD;
            // Passing inherit as true lets a TableAttribute on a base class apply as well, and the
            // first one returned wins. Without any TableAttribute, a class named Customer maps to
            // table Customer.
            TableAttribute[] attributes = (TableAttribute[])(entity.GetType().GetCustomAttributes(typeof(TableAttribute), true));

            if ((attributes) != null && (attributes.Length > 0))
            {
                // Uso i metadati dell'entità.
                dtoMD = new EntityTableMetaData(attributes[0].TableName);
            }
            else
            {
                // Metto il nome dell'entità. 
                dtoMD = new EntityTableMetaData(entity.GetType().Name);
            }

            return dtoMD;
        }

        #endregion
    }
}
