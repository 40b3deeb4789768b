using QuanoTec.FE.Enumerations;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.CoreLibrary.PEC;
using System;
using QuanoTec.FE.CoreLibrary.FEPA.Attiva;

namespace QuanoTec.FE.CoreLibrary
{
	/// <summary>
	/// Classe che si occupa di inizializzare il corretto servizio di invio.
	/// </summary>
	class SendingDocumentServiceFactory
	{
        /// <summary>
        /// Settings are read from the database on every call before the matching service is built.
        /// Supported types are listed on the overload below.
        /// </summary>
        public static ISendingDocumentService CreateService(DocumentType documentType)
        {
            SendingServiceType sendingServicetype = GetSendingServiceType(documentType);

            return CreateService(sendingServicetype);
        }

		/// <summary>
		/// Only WebServiceFEPA and PEC produce a service. Any other value, including Undefined,
		/// throws.
		/// </summary>
		public static ISendingDocumentService CreateService(SendingServiceType sendingServiceType)
		{
            ISendingDocumentService concreteService = null;

            if (sendingServiceType == SendingServiceType.WebServiceFEPA)
            {
                concreteService = new ServizioFEPAAttiva();
            }
            else if (sendingServiceType == SendingServiceType.PEC)
            {
                concreteService = new PECService();
            }
            else
            {
                throw new Exception("Non è stato possibile creare l'istanza del Servizio di Invio fatture: Servizio " + sendingServiceType.GetDisplayName() + " non previsto");
            }

            return concreteService;
		}

        /// <summary>
        /// Opens its own context, so settings are never cached between calls. A document type not
        /// handled below returns Undefined.
        /// </summary>
        public static SendingServiceType GetSendingServiceType(DocumentType documentType)
        {
            SendingServiceType sendingServiceType = SendingServiceType.Undefined;

            using (FEDbContext context = new FEDbContext())
            {
                Settings settings = context.RetrieveSettings();

                if (settings == null)
                {
                    throw new Exception("Non è stato possibile determinare quale servizio di invio fatture utilizzare: impostazioni Servizio FE inesistenti");
                }
                if (documentType == DocumentType.InvoicePA) // Invio fattura alla P.A.
                {
                    // The cast does not check the stored number, so a value outside the enum
                    // passes through here and is rejected later by CreateService.
                    sendingServiceType = (SendingServiceType) settings.SendingServiceTypePA;
                }
                else if (documentType == DocumentType.InvoiceB2B) // Invio fattura a Privato
                {
                    sendingServiceType = (SendingServiceType) settings.SendingServiceTypeB2B;
                }
                else if (documentType == DocumentType.InvoiceB2BIncreased)
                {
                    sendingServiceType = SendingServiceType.Hub;
                }
            }

            return sendingServiceType;
        }
    }
}
