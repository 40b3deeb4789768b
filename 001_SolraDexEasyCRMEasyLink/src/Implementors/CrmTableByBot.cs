/*
 * Pairs a business object type with a CRM table. ToString prints Bot followed by CrmTable in
 * parentheses.
 */
using SolraDex.EasyCRM.EasyLink.DataModels;

namespace SolraDex.EasyCRM.EasyLink.Implementors
{
    public class CrmTableByBot
    {

        #region Properties

        public BusinessObjectType Bot { get; set; }

        public CRMTables CrmTable { get; set; }

        #endregion

        public override string ToString()
        {
            return $"{Bot} ({CrmTable})";
        }
    }
}
