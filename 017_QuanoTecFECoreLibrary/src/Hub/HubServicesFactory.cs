using System;
using ZALVINIA.Hub.Clients;

namespace QuanoTec.FE.CoreLibrary.Hub
{
    internal static class HubServicesFactory
    {
        #region Internal Methods

        /// <summary>
        /// Throws when no hub settings are stored. Settings rejected by Validate never produce a
        /// client.
        /// </summary>
        internal static HubSenderClient CreateHubSenderClient()
        {
            HubSenderClient hubSenderClient = null;

            // The context lives only while the settings are read. The client gets the addresses
            // taken from them, not the context.
            using (FEDbContext context = new FEDbContext())
            {
                var hubSettings = context.RetrieveHubSettings();

                if (hubSettings != null)
                {
                    hubSettings.Validate();
                    hubSenderClient = new HubSenderClient(CreateServicesAddress(hubSettings));
                }
                else
                {
                    throw new Exception("Impostazioni Servizi Web Hub di SolraDex inesistenti");
                }
            }

            return hubSenderClient;
        }

        internal static HubReceiverClient CreateHubReceiverClient()
        {
            HubReceiverClient hubReceiverClient = null;

            using (FEDbContext context = new FEDbContext())
            {
                var hubSettings = context.RetrieveHubSettings();

                if (hubSettings != null)
                {
                    hubSettings.Validate();
                    hubReceiverClient = new HubReceiverClient(CreateServicesAddress(hubSettings));
                }
                else
                {
                    throw new Exception("Impostazioni Servizi Web Hub di SolraDex inesistenti");
                }
            }

            return hubReceiverClient;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Maps the five stored endpoint addresses one to one. Sender and receiver clients are
        /// built from the same set.
        /// </summary>
        private static ServicesAddress CreateServicesAddress(QuanoTec.FE.CoreLibrary.Model.HubSettings hubSettings)
        {
            return new ServicesAddress()
            {
                HubReadServiceAddress = hubSettings.HubReadServiceAddress,
                HubWriteServiceAddress = hubSettings.HubWriteServiceAddress,
                AuthenticationServiceAddress = hubSettings.AuthenticationServiceAddress,
                MessageServiceAddress = hubSettings.MessageServiceAddress,
                SubjectServiceAddress = hubSettings.SubjectServiceAddress
            };
        }

        #endregion
    }
}
