/*
 * Plain-text server, database, user and password used to build SQL Server connections.
 */
using System.Data.SqlClient;

namespace ObraTia.EasyCrm.Core.DataLayer
{
    public class ConnectionInfo : Config.IApplPar
    {
        public string DBServer { get; set; }
        public string Db { get; set; }
        public string User { get; set; }
        public string Pwd { get; set; }
    }
}
