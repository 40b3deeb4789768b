namespace QuanoTec.FE.CoreLibrary.Diagnostic
{
    internal static class LogFactory
    {
        /// <summary>
        /// A log that writes to the database and keeps no list.
        /// </summary>
        public static ILog CreateFELog()
        {
            return new FEDbLog();
        }

        public static ILog CreateFELog(bool putInList, bool persistenceEnabled)
        {
            return new FEDbLog { PutInList = putInList, PersistenceEnabled = persistenceEnabled };
        }
    }
}
