using System;
using QuanoTec.FE.CoreLibrary.FEPA.Attiva.ServizioFEPA;
using QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;
using System.ServiceModel;

namespace QuanoTec.FE.CoreLibrary.FEPA
{
    //class used to create WCF instances - configuration is handled from web.config/app.config. 
    //Initialization of URLs is performed at runtime.
    internal static class FEPAServicesFactory
    {
        /// <summary>
        /// Crea servizio WCF per comunicare con FEPA attiva /test
        /// </summary>
        /// <param name="testMode">True se in modalità test</param>
        /// <returns>Client WCF</returns>
        internal static ServizioFEAttivaClient CreateServizioFEAttiva(bool testMode)
        {
            // Returns null when the settings give no address, so callers must check before use.
            // Test mode keeps the endpoint address from the config file.
            ServizioFEAttivaClient resClient = null;
            if (testMode)
            {
                resClient = new ServizioFEAttivaClient("httpMTOMEndpoint_IServizioFEAttiva");
            }
            else
            {
                // Live mode takes the address from the database settings, so it can change without
                // editing the config file.
                EndpointAddress address = CreateEndpointAddress("ServizioFEAttiva.svc", FEPADirection.Active);
                //create new WCF client
                if (address != null)
                {
                    //the the URL is https use a different configuration
                    if (FEPASettings.IsTestAddress(address.Uri.AbsoluteUri))
                    {
                        // The binding name must match the scheme chosen by BuildUri: a test
                        // address gets an "http/mtom" path, so it needs the http binding, else the
                        // call fails on a scheme mismatch.
                        resClient = new ServizioFEAttivaClient("httpMTOMEndpoint_IServizioFEAttiva");
                    }
                    else
                    {
                        resClient = new ServizioFEAttivaClient("httpsMTOMEndpoint_IServizioFEAttiva");
                    }

                    // Replaces the config address with the one built at runtime; the binding
                    // settings from the named config entry stay.
                    resClient.Endpoint.Address = address;
                }
            }
            
            return resClient;
        }

        /// <summary>
        /// Same pattern as CreateServizioFEAttiva, for the FileTransfer.svc service of outgoing
        /// invoices.
        /// </summary>
        internal static Attiva.FileTransfer.FileTransferClient CreateFileTransferFEPAAttiva(bool testMode)
        {
            Attiva.FileTransfer.FileTransferClient resClient = null;
            if (testMode)
            {
                resClient = new Attiva.FileTransfer.FileTransferClient("httpMTOMEndpoint_IFileTransfer");
            }
            else
            {
                EndpointAddress address = CreateEndpointAddress("FileTransfer.svc", FEPADirection.Active);
                //create new WCF client
                if (address != null)
                {
                    //the the URL is https use a different configuration
                    if (FEPASettings.IsTestAddress(address.Uri.AbsoluteUri))
                    {
                        resClient = new Attiva.FileTransfer.FileTransferClient("httpMTOMEndpoint_IFileTransfer");
                    }
                    else
                    {
                        resClient = new Attiva.FileTransfer.FileTransferClient("httpsMTOMEndpoint_IFileTransfer");
                    }

                    resClient.Endpoint.Address = address;
                }
            }

            return resClient;
        }

        /// <summary>
        /// Same pattern as CreateServizioFEAttiva, for incoming invoices; it reads the passive base
        /// address.
        /// </summary>
        internal static ServizioFEPassivaClient CreateServizioFEPassiva(bool testMode)
        {
            ServizioFEPassivaClient resClient = null;
            if (testMode)
            {
                resClient = new ServizioFEPassivaClient("httpMTOMEndpoint_IServizioFEPassiva");
            }
            else
            {
                EndpointAddress address = CreateEndpointAddress("ServizioFEPassiva.svc", FEPADirection.Passive);
                //create new WCF client
                if (address != null)
                {
                    //the the URL is https use a different configuration
                    if (FEPASettings.IsTestAddress(address.Uri.AbsoluteUri))
                    {
                        resClient = new ServizioFEPassivaClient("httpMTOMEndpoint_IServizioFEPassiva");
                    }
                    else
                    {
                        resClient = new ServizioFEPassivaClient("httpsMTOMEndpoint_IServizioFEPassiva");
                    }

                    resClient.Endpoint.Address = address;
                }
            }
            
            return resClient;
        }

        /// <summary>
        /// Same pattern for FileTransfer.svc of incoming invoices; only the base address differs
        /// from the outgoing one.
        /// </summary>
        internal static Passiva.FileTransfer.FileTransferClient CreateFileTransferFEPAPassiva(bool testMode)
        {
            Passiva.FileTransfer.FileTransferClient resClient = null;
            if (testMode)
            {
                resClient = new Passiva.FileTransfer.FileTransferClient("httpMTOMEndpoint_IFileTransfer");
            }
            else
            {
                EndpointAddress address = CreateEndpointAddress("FileTransfer.svc", FEPADirection.Passive);
                //create new WCF client
                if (address != null)
                {
                    //the the URL is https use a different configuration
                    if (FEPASettings.IsTestAddress(address.Uri.AbsoluteUri))
                    {
                        resClient = new Passiva.FileTransfer.FileTransferClient("httpMTOMEndpoint_IFileTransfer");
                    }
                    else
                    {
                        resClient = new Passiva.FileTransfer.FileTransferClient("httpsMTOMEndpoint_IFileTransfer");
                    }

                    resClient.Endpoint.Address = address;
                }
            }
            return resClient;
        }

        /// <summary>
        /// Crea l'handler per gestire l'autenticazione per FEPA attiva
        /// </summary>
        /// <param name="authenticationType">Tipo di autenticazione (base/digest)</param>
        /// <param name="testMode">Test Mode</param>
        /// <returns></returns>
        internal static IFEPAAuthentication CreateAuthenticationFEPAAttiva(FEPAAuthenticationType authenticationType, bool testMode)
        {
            return CreateAuthentication(authenticationType, FEPADirection.Active, testMode);
        }

        /// <summary>
        /// Crea l'handler per gestire l'autenticazione per FEPA passiva
        /// </summary>
        /// <param name="authenticationType">Tipo di autenticazione (base/digest)</param>
        /// <param name="testMode">Test Mode</param>
        /// <returns></returns>
        internal static IFEPAAuthentication CreateAuthenticationFEPAPassiva(FEPAAuthenticationType authenticationType, bool testMode)
        {
            return CreateAuthentication(authenticationType, FEPADirection.Passive, testMode);
        }

        /// <summary>
        /// Returns null for an unhandled authentication type. In test mode no address is set, so
        /// the handler keeps its own default.
        /// </summary>
        private static IFEPAAuthentication CreateAuthentication(FEPAAuthenticationType authenticationType, FEPADirection direction, bool testMode)
        {
            // The context is opened and disposed without use; CreateEndpointAddress opens its own.
            using (new FEDbContext())
            {
                IFEPAAuthentication resAuth = null;
                //create the handler based on the Authentication type
                switch (authenticationType)
                {
                    case FEPAAuthenticationType.BaseAuthentication:
                        resAuth = new FEPABaseAuthentication(direction);
                        break;
                    case FEPAAuthenticationType.DigestAuthentication:
                        resAuth = new FEPADigestAuthentication(direction);
                        break;
                    default:
                        break;
                }
                if (resAuth != null && !testMode)
                {
                    // Login uses the same base address as the other services of this direction, so
                    // all calls go to one host.
                    EndpointAddress address = CreateEndpointAddress("UserAuthentication.svc", direction);
                    resAuth.SetEndpointAddress(address);
                }

                return resAuth;
            }
        }

        /// <summary>
        /// Crea l'enpoint address (full url) per il servizio web
        /// </summary>
        /// <param name="serviceName">Nome del servizio</param>
        /// <param name="direction">Direzione passiva / attiva</param>
        /// <returns></returns>
        private static EndpointAddress CreateEndpointAddress(string serviceName, FEPADirection direction)
        {
            // Throws when no settings row exists rather than returning null, so a live setup
            // without settings fails here.
            EndpointAddress resAddress = null;
            using (FEDbContext db = new FEDbContext())
            {
                FEPASettings settings = db.RetrieveFEPASettings();
                if (settings != null)
                {
                    // Validation runs before the addresses are read, so a bad setting fails before
                    // any URI is built.
                    settings.Validate();

                    // Stays empty for a direction other than Active or Passive, and then new Uri
                    // throws inside BuildUri.
                    string webServiceBaseAddress = string.Empty;

                    //retrieve the URL address
                    if (direction == FEPADirection.Active)
                    {
                        webServiceBaseAddress = settings.WebServiceBaseAddressActive;
                    }
                    else if (direction == FEPADirection.Passive)
                    {
                        webServiceBaseAddress = settings.WebServiceBaseAddressPassive;
                    }

                    string webServiceAddress = BuildUri(serviceName, webServiceBaseAddress);
                    //create new end point address
                    resAddress = new EndpointAddress(webServiceAddress);                   
                }
                else
                {
                    throw new Exception("Impostazioni Servizio Web FEPA di SolraDex inesistenti");
                }
            }
            return resAddress;

        }

        /// <summary>
        /// Crea l'indirizzo completo per l'endpoints
        /// </summary>
        /// <param name="serviceName">Nome del servizio</param>
        /// <param name="webServiceBaseAddress">Indirizzo di base (http://...)</param>
        /// <returns></returns>
        private static string BuildUri(string serviceName, string webServiceBaseAddress)
        {
            if (!webServiceBaseAddress.EndsWith("/"))
            {
                webServiceBaseAddress += "/";
            }
            
            Uri resUri;
            Uri baseUri = new Uri(webServiceBaseAddress);
            //depending on the base URL address select the HTTP configuration
            //avoid doing that in the config file as the URL can be dynamic (they have different versions and some dedicated URLs)

            string serviceControllerName = FEPASettings.IsTestAddress(webServiceBaseAddress) ? "http" : "https";

            // TryCreate can fail on a bad serviceName; that case ends in the exception below
            // rather than a null address.
            if (Uri.TryCreate(baseUri, serviceName + "/" + serviceControllerName + "/mtom", out resUri))
            {
                return resUri.AbsoluteUri;
            }

            throw new Exception("Non è stato possibile creare l'indirizzo completo del servizio " + serviceName);

        }
    }
}
