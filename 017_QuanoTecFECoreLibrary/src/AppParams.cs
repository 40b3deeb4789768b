using System.Configuration;

namespace QuanoTec.FE.CoreLibrary
{
    /// <summary>
    /// Settings of the host's appSettings; a missing value gives 0 (the default of the caller).
    /// </summary>
    internal static class AppParams
    {
        /// <summary>FECommandTimeout: seconds of the database commands.</summary>
        public static int GetCommandTimeout()
        {
            return GetInt("FECommandTimeout");
        }

        /// <summary>FETlsVersion: the System.Net.SecurityProtocolType value for the hub clients.</summary>
        public static int GetTlsVersion()
        {
            return GetInt("FETlsVersion");
        }

        private static int GetInt(string key)
        {
            int value;
            return int.TryParse(ConfigurationManager.AppSettings[key], out value) ? value : 0;
        }
    }
}
