/*
 * Turns the session id that the sync tool receives on its command line into the connection of the
 * company database. The base connection stored encrypted in Connection.info (ConnInfoManager)
 * reaches the connections database, which holds the licensees (TS_LICENZIATARI) and the open
 * sessions (TS_ACCESSI). A session's xml_connessione is a serialized ConnectionInfo naming the
 * company database, for example
 * <ConnectionInfo><Db>DB_SAMPLE</Db></ConnectionInfo>; a server it leaves out is the licensee's
 * nome_server, and a user it leaves out is the base connection's user and password.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using ObraTia.EasyCrm.Core.DataLayer;
using ObraTia.EasyCrm.Core.DataLayer.DAL;
using ObraTia.EasyCrm.Core.Fwk;

namespace ObraTia.EasyCrm.Alrilix.AlrilixConnection
{
    public class EConnDatareader
    {
        /// <summary>
        /// Licensee whose server the sessions run on, set by the last constructor call.
        /// </summary>
        private static string _licenziatario;

        public EConnDatareader(string licenziatario)
        {
            _licenziatario = licenziatario;
        }

        /// <summary>
        /// Throws when the base connection cannot be opened or the session is unknown.
        /// </summary>
        public static ConnectionInfo GetConnectionStringFromessionId(string ci)
        {
            ConnectionInfo baseCi = new ConnInfoManager().GetInfo();
            using (SqlConnection dbCi = SqlConnectionBuilder.BuildConnection(baseCi))
            {
                TS_ACCESSI session = EDAL.ReadEntities<TS_ACCESSI>("id_sessione=@P0", new[] { ci }, dbCi, null).FirstOrDefault();
                if (session == null)
                {
                    throw new ArgumentException("Session " + ci + " not found", nameof(ci));
                }
                ConnectionInfo company = Serializer<ConnectionInfo>.Deserialize(session.xml_connessione);
                if (string.IsNullOrEmpty(company.DBServer))
                {
                    TS_LICENZIATARI licensee = EDAL.ReadEntities<TS_LICENZIATARI>("cod_licenziatario=@P0", new[] { _licenziatario }, dbCi, null).FirstOrDefault();
                    company.DBServer = licensee != null ? licensee.nome_server : baseCi.DBServer;
                }
                if (string.IsNullOrEmpty(company.User))
                {
                    company = ConnInfoManager.CloneForDifferentCompanyDb(new ConnectionInfo { DBServer = company.DBServer, User = baseCi.User, Pwd = baseCi.Pwd }, company.Db);
                }
                return company;
            }
        }
    }
}
