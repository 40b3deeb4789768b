/*
 * Builds a SQL Server connection string from ConnectionInfo with SQL authentication and a
 * 50-second timeout, then opens the connection.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

namespace ObraTia.EasyCrm.Core.DataLayer
{
    public sealed class SqlConnectionBuilder
    {
        public static SqlConnection BuildConnection(ConnectionInfo connectionInfo)
        {
            try
            {
                SqlConnection result = new SqlConnection(GetSPConnectionString(connectionInfo));
                // Any failure, whether building the string or opening, is thrown on with its
                // cause. Callers must dispose the open connection they receive.
                result.Open();
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static string GetSPConnectionString(ConnectionInfo connectionInfo)
        {
            StringBuilder sb = new StringBuilder("user id=");

            sb.Append(connectionInfo.User);

            sb.Append(";");

            sb.Append("password=");

            sb.Append(connectionInfo.Pwd);

            sb.Append(";");

            sb.Append("server=");

            sb.Append(connectionInfo.DBServer);

            sb.Append(";");

            sb.Append(" database=");

            sb.Append(connectionInfo.Db);

            // Example: user u1, password p1, server db1 and database Sales give "user
            // id=u1;password=p1;server=db1; database=Sales; connection timeout=50".
            sb.Append("; connection timeout=50");

            return sb.ToString();
        }
    }
}
