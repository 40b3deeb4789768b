/*
 * Request body for the upload POST, serialized by ToJson through JavaScriptSerializer. Each list
 * sits in a wrapper with a singular name: uploads.upload, files.file and attachments.attachment.
 * Every collection and nested object is created by a field initializer, so the translator can add
 * items at once. Scalar fields left unset, such as packageId, batchId and annotation, are emitted
 * as JSON null.
 */
namespace LorbeZo.EInvoicing.ApiDto
{
    using LorbeZo.Security.Serialization;
    using System.Collections.Generic;
    internal class UploadFilesRequest
    {
        public string transmitterId;
        public string packageId;
        public Uploads uploads = new Uploads();

        internal class Uploads
        {
            public List<Upload> upload = new List<Upload>();
        }

        internal class Upload
        {
            public string senderId;
            public string recipientId;
            public string batchId;
            public Files files = new Files();
            public Flow flow = new Flow();

            internal class Files
            {
                public List<File> file = new List<File>();
            }

            internal class File
            {
                public string name;
                public string date;
                public string id;
                public string annotation;
                public string content;
                public Attachments attachments = new Attachments();

                internal class Attachments
                {
                    public List<Attachment> attachment = new List<Attachment>();
                }

                internal class Attachment
                {
                    public string name;
                    public string annotation;
                    public string content;
                }
            }
        }

        /// <summary>
        /// Each call makes a new serializer, and the output reflects the object's fields at the
        /// moment of the call.
        /// </summary>
        internal string ToJson()
        {
            return SerializerFactory<UploadFilesRequest>.Create(SerializerType.Json).Serialize(this);
        }
    }
}
