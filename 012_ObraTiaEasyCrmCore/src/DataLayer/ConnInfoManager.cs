/*
 * Moves database connection settings between plain ConnectionInfo objects and their encrypted
 * stored form. SetInfo encrypts each field and hands the result to ProgramDataManager, and GetInfo
 * reads it back and decrypts it; both use the same SymCryptography instance. Two static helpers
 * need no stored state: one copies settings under another database name, and one parses a
 * connection string.
 */
using System;

namespace ObraTia.EasyCrm.Core.DataLayer
{
    public class ConnInfoManager
    {
        private ProgramDataManager _pdm;
        private Config.SymCryptography _crypto;

        public static ConnectionInfo CloneForDifferentCompanyDb(ConnectionInfo ci, string dbName)
        {
            return new ConnectionInfo()
            {
                DBServer = ci.DBServer,
                Db = dbName,
                User = ci.User,
                Pwd = ci.Pwd
            };
        }

        public ConnInfoManager()
        {
            _pdm = new ProgramDataManager();
            _crypto = new Config.SymCryptography();
        }
        public ConnectionInfo GetInfo()
        {
            SerConnectionInfo sci = _pdm.GetParsInfo();
            // When server, database or user is blank, the stored values are not decrypted and all
            // four fields come back null.
            if (sci.IsEmpty())
            {
                return new ConnectionInfo();
            }

            return new ConnectionInfo()
            {
                DBServer = _crypto.Decrypt(sci.DBServer),
                Db = _crypto.Decrypt(sci.Db),
                User = _crypto.Decrypt(sci.User),
                Pwd = _crypto.Decrypt(sci.Pwd)
            };

        }
        public void SetInfo(ConnectionInfo ci)
        {
            SerConnectionInfo sci = new SerConnectionInfo()
            {
                DBServer = _crypto.Encrypt(ci.DBServer),
                Db = _crypto.Encrypt(ci.Db),
                User = _crypto.Encrypt(ci.User),
                Pwd = _crypto.Encrypt(ci.Pwd)
            };
            _pdm.SetParsInfo(sci);
        }

        public static ConnectionInfo ConnectionInfoFromConnectionString(string connectionString)
        {
            var result = new ConnectionInfo();



            // Braces are removed everywhere, including inside values, before the string is split
            // into key=value items.
            connectionString = connectionString.Replace("{", "").Replace("}", "");

            foreach (var item in connectionString.Split(';'))
            {
                // Keys are matched after trimming and lowering, so case does not matter. Unknown
                // keys such as timeouts are ignored, and a later duplicate overwrites an earlier
                // one.
                switch (item.Trim().ToLower().Split('=')[0])
                {
                    case "data source":
                    case "servername":
                        // Only the text between the first and second equals sign is kept. Example:
                        // "Server={db1}; Database=Sales; Uid=u1; Pwd=p1" gives DBServer db1, Db
                        // Sales, User u1 and Pwd p1.
                        result.DBServer = item.Trim().Split('=')[1].Trim();
                        break;
                    case "initial catalog":
                    case "database":
                        result.Db = item.Trim().Split('=')[1].Trim();
                        break;
                    case "user id":
                        result.User = item.Trim().Split('=')[1].Trim();
                        break;
                    case "password":
                        result.Pwd = item.Trim().Split('=')[1].Trim();
                        break;
                    case "uid":
                        result.User = item.Trim().Split('=')[1].Trim();
                        break;
                    case "pwd":
                        result.Pwd = item.Trim().Split('=')[1].Trim();
                        break;
                    case "server":
                        result.DBServer = item.Trim().Split('=')[1].Trim();
                        break;

                    default:
                        break;
                }



            }
            return result;
        }
    }
}
