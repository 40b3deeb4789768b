/*
 * Maps a target environment to the two base URLs the REST clients are built from, one host for
 * read calls and one for write calls.
 */
namespace LorbeZo.EInvoicing
{
    internal class BaseB2BEndpoints
    {
        public BaseB2BEndpoints(TargetEnvironmnetType targetEnvironmnetType)
        {
            // Only Test and Production are handled; any other enum value leaves both properties
            // null.
            switch (targetEnvironmnetType)
            {
                case TargetEnvironmnetType.Test:
                    this.BaseB2bReadEndpoint = "https://b2bread-api-test.invoicehub.example/api/";
                    this.BaseB2WriteEndpoint = "https://b2bwrite-api-test.invoicehub.example/api/";
                    break;
                case TargetEnvironmnetType.Production:
                    this.BaseB2bReadEndpoint = "https://b2bread-api.invoicehub.example/api/";
                    this.BaseB2WriteEndpoint = "https://b2bwrite-api.invoicehub.example/api/";
                    break;
            }
        }

        public string BaseB2bReadEndpoint { get; private set; }

        public string BaseB2WriteEndpoint { get; private set; }
    }
}
