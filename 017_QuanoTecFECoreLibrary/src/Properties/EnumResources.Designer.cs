namespace QuanoTec.FE.CoreLibrary.Properties {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class EnumResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal EnumResources() {
        }
        
        /// <summary>
        ///   Restituisce la cache di ResourceManager memorizzata dalla classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuanoTec.FE.CoreLibrary.Properties.EnumResources", typeof(EnumResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string CustomerNoticeResultSdIRejectType_NotAcceptable {
            get {
                return ResourceManager.GetString("CustomerNoticeResultSdIRejectType_NotAcceptable", resourceCulture);
            }
        }

        internal static string CustomerNoticeResultSdIRejectType_NotComplyWithFormat {
            get {
                return ResourceManager.GetString("CustomerNoticeResultSdIRejectType_NotComplyWithFormat", resourceCulture);
            }
        }

        internal static string DocumentType_InvoiceB2B {
            get {
                return ResourceManager.GetString("DocumentType_InvoiceB2B", resourceCulture);
            }
        }
        
        internal static string DocumentType_InvoiceB2BIncreased {
            get {
                return ResourceManager.GetString("DocumentType_InvoiceB2BIncreased", resourceCulture);
            }
        }
        
        internal static string DocumentType_InvoicePA {
            get {
                return ResourceManager.GetString("DocumentType_InvoicePA", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceB2BStatus_AcceptanceInProgress {
            get {
                return ResourceManager.GetString("IncomingInvoiceB2BStatus_AcceptanceInProgress", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceB2BStatus_Accepted {
            get {
                return ResourceManager.GetString("IncomingInvoiceB2BStatus_Accepted", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceB2BStatus_ConfirmingDownload {
            get {
                return ResourceManager.GetString("IncomingInvoiceB2BStatus_ConfirmingDownload", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceB2BStatus_DownloadConfirmed {
            get {
                return ResourceManager.GetString("IncomingInvoiceB2BStatus_DownloadConfirmed", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceB2BStatus_Incoming {
            get {
                return ResourceManager.GetString("IncomingInvoiceB2BStatus_Incoming", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceB2BStatus_Rejected {
            get {
                return ResourceManager.GetString("IncomingInvoiceB2BStatus_Rejected", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceB2BStatus_RejectInProgress {
            get {
                return ResourceManager.GetString("IncomingInvoiceB2BStatus_RejectInProgress", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceB2BStatus_Undefined {
            get {
                return ResourceManager.GetString("IncomingInvoiceB2BStatus_Undefined", resourceCulture);
            }
        }
        
        internal static string IncomingInvoicePAProcessingState_Accepted {
            get {
                return ResourceManager.GetString("IncomingInvoicePAProcessingState_Accepted", resourceCulture);
            }
        }
        
        internal static string IncomingInvoicePAProcessingState_ExpiryTimeLimits {
            get {
                return ResourceManager.GetString("IncomingInvoicePAProcessingState_ExpiryTimeLimits", resourceCulture);
            }
        }
        
        internal static string IncomingInvoicePAProcessingState_Incoming {
            get {
                return ResourceManager.GetString("IncomingInvoicePAProcessingState_Incoming", resourceCulture);
            }
        }
        
        internal static string IncomingInvoicePAProcessingState_Rejected {
            get {
                return ResourceManager.GetString("IncomingInvoicePAProcessingState_Rejected", resourceCulture);
            }
        }
        
        internal static string IncomingInvoicePAProcessingState_Undefined {
            get {
                return ResourceManager.GetString("IncomingInvoicePAProcessingState_Undefined", resourceCulture);
            }
        }
        
        internal static string InvoicePAProcessingState_Archived {
            get {
                return ResourceManager.GetString("InvoicePAProcessingState_Archived", resourceCulture);
            }
        }
        
        internal static string InvoicePAProcessingState_ArchivingInProgress {
            get {
                return ResourceManager.GetString("InvoicePAProcessingState_ArchivingInProgress", resourceCulture);
            }
        }
        
        internal static string InvoicePAProcessingState_Completed {
            get {
                return ResourceManager.GetString("InvoicePAProcessingState_Completed", resourceCulture);
            }
        }
        
        internal static string InvoicePAProcessingState_Received {
            get {
                return ResourceManager.GetString("InvoicePAProcessingState_Received", resourceCulture);
            }
        }
        
        internal static string InvoicePAProcessingState_Registered {
            get {
                return ResourceManager.GetString("InvoicePAProcessingState_Registered", resourceCulture);
            }
        }
        
        internal static string InvoicePAProcessingState_Sent {
            get {
                return ResourceManager.GetString("InvoicePAProcessingState_Sent", resourceCulture);
            }
        }
        
        internal static string InvoicePAProcessingState_SentByMail {
            get {
                return ResourceManager.GetString("InvoicePAProcessingState_SentByMail", resourceCulture);
            }
        }
        
        internal static string InvoicePAProcessingState_SentToSdI {
            get {
                return ResourceManager.GetString("InvoicePAProcessingState_SentToSdI", resourceCulture);
            }
        }
        
        internal static string InvoicePAProcessingState_SentToServiceFepaTS {
            get {
                return ResourceManager.GetString("InvoicePAProcessingState_SentToServiceFepaTS", resourceCulture);
            }
        }
        
        internal static string InvoicePAProcessingState_Signed {
            get {
                return ResourceManager.GetString("InvoicePAProcessingState_Signed", resourceCulture);
            }
        }
        
        internal static string InvoicePAProcessingState_SigningInProgress {
            get {
                return ResourceManager.GetString("InvoicePAProcessingState_SigningInProgress", resourceCulture);
            }
        }
        
        internal static string InvoicePAProcessingState_ToArchive {
            get {
                return ResourceManager.GetString("InvoicePAProcessingState_ToArchive", resourceCulture);
            }
        }
        
        internal static string InvoicePAProcessingState_ToSendToExternalService {
            get {
                return ResourceManager.GetString("InvoicePAProcessingState_ToSendToExternalService", resourceCulture);
            }
        }
        
        internal static string InvoicePAProcessingState_ToSign {
            get {
                return ResourceManager.GetString("InvoicePAProcessingState_ToSign", resourceCulture);
            }
        }
        
        internal static string InvoicePAProcessingState_Undefined {
            get {
                return ResourceManager.GetString("InvoicePAProcessingState_Undefined", resourceCulture);
            }
        }
        
        internal static string InvoicePASendingState_Delivered {
            get {
                return ResourceManager.GetString("InvoicePASendingState_Delivered", resourceCulture);
            }
        }
        
        internal static string InvoicePASendingState_ExpiryTimeLimits {
            get {
                return ResourceManager.GetString("InvoicePASendingState_ExpiryTimeLimits", resourceCulture);
            }
        }
        
        internal static string InvoicePASendingState_FailedDelivery {
            get {
                return ResourceManager.GetString("InvoicePASendingState_FailedDelivery", resourceCulture);
            }
        }
        
        internal static string InvoicePASendingState_Rejected {
            get {
                return ResourceManager.GetString("InvoicePASendingState_Rejected", resourceCulture);
            }
        }
        
        internal static string InvoicePASendingState_ResultReceived {
            get {
                return ResourceManager.GetString("InvoicePASendingState_ResultReceived", resourceCulture);
            }
        }
        
        internal static string InvoicePASendingState_Undefined {
            get {
                return ResourceManager.GetString("InvoicePASendingState_Undefined", resourceCulture);
            }
        }
        
        internal static string InvoicePASendingState_Undeliverable {
            get {
                return ResourceManager.GetString("InvoicePASendingState_Undeliverable", resourceCulture);
            }
        }
        
        internal static string InvoicePASendingState_WaitingForResult {
            get {
                return ResourceManager.GetString("InvoicePASendingState_WaitingForResult", resourceCulture);
            }
        }
        
        internal static string SendingServiceType_Hub {
            get {
                return ResourceManager.GetString("SendingServiceType_Hub", resourceCulture);
            }
        }
        
        internal static string SendingServiceType_PEC {
            get {
                return ResourceManager.GetString("SendingServiceType_PEC", resourceCulture);
            }
        }
        
        internal static string SendingServiceType_Undefined {
            get {
                return ResourceManager.GetString("SendingServiceType_Undefined", resourceCulture);
            }
        }
        
        internal static string SendingServiceType_WebServiceFEPA {
            get {
                return ResourceManager.GetString("SendingServiceType_WebServiceFEPA", resourceCulture);
            }
        }
    }
}
