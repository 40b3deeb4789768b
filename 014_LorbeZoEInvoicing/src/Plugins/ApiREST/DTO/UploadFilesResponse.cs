/*
 * Parses the version 1 upload reply: a list of documents, each with party ids, file metadata, hub,
 * batch and package identifiers, a Flow, and a status that may carry an extended status. Through
 * IUploadResponse it hands callers an UploadedInvoiceState built by UploadFilesResponseTranslator.
 * Only the first translated state is kept.
 */
namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO
{
    using System.Collections.Generic;
    using LorbeZo.EInvoicing.Serialization;

    using LorbeZo.EInvoicing.Sending;
    using LorbeZo.EInvoicing.Plugins.ApiREST.DTO.Translators;

    internal class UploadFilesResponse : IUploadResponse
    {
        public class Documents
        {
            public List<Document> document;
        }

        public class Document
        {
            public class Identifier
            {
                public string hubId;
                public string batchId;
                public string packageId;
            }

            public class Metadata
            {
                public string annotation;
                public string category;
                public string date;
                public string format;
                public string hubName;
                public string id;
                public string name;
                public long size;
            }

            public class Status
            {
                public class Extstatus
                {
                    /// <summary>
                    /// This timestamp is a string, while the outer Status.timeStamp is a long.
                    /// </summary>
                    public string timeStamp;
                    public string id;
                    public string name;
                    public string description;
                    public string source; 
                }

                 public long timeStamp;
                 public string name;
                 public string description;
                 public Extstatus extStatus;
                 /// <summary>
                 /// Held as text, not as a bool.
                 /// </summary>
                 public string active;
            }

            public string transmitterId;
            public string senderId;
            public string recipientId;
            public Metadata metadata;
            public Identifier identifier;
            public Flow flow;
            public Status status;
        }

        public Documents documents;
        public string version;

        internal static UploadFilesResponse FromJson(string json)
        {
            ISerializer<UploadFilesResponse> serializer = SerializerFactory<UploadFilesResponse>.Create(SerializerType.Json);
            UploadFilesResponse response = serializer.Deserialize(json);
            return response;
        }

        UploadedInvoiceState IUploadResponse.ToUploadedInvoiceState()
        {
            // Indexing with 0 returns only the first translated state; any others are dropped.
            return UploadFilesResponseTranslator.Translate(this)[0];
        }
}
}
