using System;

namespace ZALVINIA.Hub.Clients.Exceptions
{
    /// <summary>
    /// Thrown by UploadDocumentBundle when the hub refuses a file it already holds; HubIds are the
    /// hub's ids of the documents already loaded.
    /// </summary>
    public class FileAlreadyLoadedException : Exception
    {
        public FileAlreadyLoadedException(string[] hubIds, string code, string message, Exception innerException)
            : base(message, innerException)
        {
            HubIds = hubIds;
            Code = code;
        }

        public string[] HubIds { get; private set; }
        public string Code { get; private set; }
    }
}
