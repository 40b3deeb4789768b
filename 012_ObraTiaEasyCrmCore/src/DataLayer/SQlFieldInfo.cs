/*
 * A plain holder that pairs a database column name with the query parameter name bound to it.
 */
namespace ObraTia.EasyCrm.Core.DataLayer
{
    /// <summary>
    /// This class is used to describe the SQL Fields of a specific entity
    /// </summary>
    public class SQlFieldInfo
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fieldName">Database name of the field</param>
        /// <param name="parName">Name of the parameter used in the query</param>
        public SQlFieldInfo(string fieldName, string parName)
        {
            // Both values are stored exactly as given. Null or empty names are not rejected, and
            // either one can be changed later through its setter.
            FieldName = fieldName;
            ParName = parName;
        }

        /// <summary>
        /// Database name of the field
        /// </summary>
        public string FieldName { get; set; }
        
        /// <summary>
        /// Name of the parameter used in the query
        /// </summary>
        public string ParName { get; set; }
    }
}
