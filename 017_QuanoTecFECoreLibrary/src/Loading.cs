using System;
using System.Data.Entity;
using System.IO;
using System.Reflection;
using QuanoTec.FE.CoreLibrary.Encryption;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary
{
    internal class Loading
    {
        #region Public Methods
        /// <summary>
        /// Uses CodeBase rather than Location, so it gives the original install folder of the dll;
        /// UnescapeDataString turns %20 back into spaces.
        /// </summary>
        public static string GetCurrentDirectory()
        {
            // Carica l'assemby (dll) in esecuzione
            string codeBase = Assembly.GetExecutingAssembly().CodeBase;

            // Crea una sua istanza
            UriBuilder uri = new UriBuilder(codeBase);

            // Recupera il percorso assoluto del path name
            string path = Uri.UnescapeDataString(uri.Path);

            // Recupera la directory in cui è installato
            path = Path.GetDirectoryName(path);
            return path;
        }
        #endregion
    }
}
