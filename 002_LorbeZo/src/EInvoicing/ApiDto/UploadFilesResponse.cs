/*
 * JSON reply of the upload POST, built by FromJson. It holds a list of documents, each with the
 * parties, a metadata block, an identifier carrying the hubId the hub assigned, the flow echoed
 * back and a status. Unlike the request, no field here has an initializer, so any block the hub
 * omits stays null.
 */
namespace LorbeZo.EInvoicing.ApiDto
{
    using System.Collections.Generic;
    using LorbeZo.Security.Serialization;
    internal class UploadFilesResponse
    {
        public Documents documents;
        public string version;

        internal static UploadFilesResponse FromJson(string json)
        {
            return SerializerFactory<UploadFilesResponse>.Create(SerializerType.Json).Deserialize(json);
        }

        public class Documents
        {
            public List<Document> document;
        }

        public class Document
        {
            public string transmitterId;
            public string senderId;
            public string recipientId;
            public Metadata metadata;
            public Identifier identifier;
            public Flow flow;
            public Status status;

            public class Identifier
            {
                /// <summary>
                /// The hub id that state queries and downloads take as their path parameter.
                /// </summary>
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
                /// <summary>
                /// Status timeStamp is a long, while the nested extStatus timeStamp is a string;
                /// each JSON value must fit its own type to deserialize.
                /// </summary>
                public long timeStamp;
                public string name;
                public string description;
                public Extstatus extStatus;
                public string active;

                public class Extstatus
                {
                    public string timeStamp;
                    public string id;
                    public string name;
                    public string description;
                    public string source;
                }
            }
        }
    }
}
