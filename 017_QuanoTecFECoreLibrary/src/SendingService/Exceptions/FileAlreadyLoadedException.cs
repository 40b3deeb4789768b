using System;

namespace QuanoTec.FE.CoreLibrary.SendingService.Exceptions
{
    [Serializable]
    class FileAlreadyLoadedException : Exception
    {
        /// <summary>
        /// %1 takes the file name and %2 the external service name. Both are filled by plain string
        /// replacement, not string.Format.
        /// </summary>
        private const string message = "Il file %1 è già presente sul sistema esterno %2";

        public FileAlreadyLoadedException(string fileName, string externalServiceName) 
            : base(BuildMessage(fileName, externalServiceName))
        {
        }

        /// <summary>
        /// ExternalIds stays null when a constructor without externalIds is used.
        /// </summary>
        public FileAlreadyLoadedException(string fileName, string externalServiceName, string[] externalIds) 
            : this(fileName, externalServiceName)
        {
            this.ExternalIds = externalIds;
        }

        public FileAlreadyLoadedException(string fileName, string externalServiceName, Exception innerException) 
            : base(BuildMessage(fileName, externalServiceName), innerException)
        {
        }

        public FileAlreadyLoadedException(string fileName, string externalServiceName, Exception innerException, string[] externalIds)
            : this(fileName, externalServiceName, innerException)
        {
            this.ExternalIds = externalIds;
        }

        /// <summary>
        /// For example, ("a.xml", "Hub") gives "Il file a.xml è già presente sul sistema esterno
        /// Hub".
        /// </summary>
        private static string BuildMessage(string fileName, string externalServiceName)
        {
            return message.Replace("%1", fileName).Replace("%2", externalServiceName);
        }

        public string[] ExternalIds { get; private set; }
    }
}
