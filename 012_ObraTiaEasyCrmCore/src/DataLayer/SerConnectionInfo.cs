/*
 * Stored form of the connection settings, in which ConnInfoManager keeps each value already
 * encrypted.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace ObraTia.EasyCrm.Core.DataLayer
{
    public class SerConnectionInfo : Config.IApplPar
    {
        public string DBServer { get; set; }
        public string User { get; set; }
        public string Db { get; set; }
        public string Pwd { get; set; }

        public bool IsEmpty()
        {
            // Pwd is not checked, so a blank password still counts as filled in.
            return String.IsNullOrEmpty(DBServer) || string.IsNullOrEmpty(Db) || string.IsNullOrEmpty(User);
        }
    }
}
