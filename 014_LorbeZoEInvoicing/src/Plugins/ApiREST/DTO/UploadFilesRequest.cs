/*
 * Shapes the version 1 upload body. It holds transmitter and package ids, then uploads, each with
 * sender, recipient and batch ids, a Flow and files. Each file carries Base64 content and
 * attachments. Nested lists and objects start non-null so InvoiceTranslator can add to them
 * directly. ToJson serializes the whole tree.
 */
namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO
{
    using System.Collections.Generic;
    using LorbeZo.EInvoicing.Serialization;

    internal class UploadFilesRequest : IRequestBody
    {
        internal class Uploads
        {
            public List<Upload> upload = new List<Upload>();
        }

        internal class Upload
        {
            internal class Files
            {
                public List<File> file = new List<File>();
            }

            internal class File
            {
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

                public string name;
                public string date;
                public string id;
                public string annotation;
                public string content;
                public Attachments attachments = new Attachments();
            }

            public string senderId;
            public string recipientId;
            public string batchId;
            public Files files = new Files();
            public Flow flow = new Flow();
        }

        public string transmitterId;
        public string packageId;
        public Uploads uploads = new Uploads();

        /// <summary>
        /// An explicit interface implementation, so it is callable only through an IRequestBody
        /// reference, which is how UploadRequestBodyFactory returns this body.
        /// </summary>
        string IRequestBody.ToJson()
        {
            ISerializer<UploadFilesRequest> serializer = SerializerFactory<UploadFilesRequest>.Create(SerializerType.Json);
            string json = serializer.Serialize(this);
            return json;
        }
    }
}
