/*
 * Integer codes for document types, hub and SdI statuses, processing and sending states, and
 * service and mode selectors, as enums plus two static classes of int constants. Many enums give
 * one value several names, and later enums and the constants are defined from members of earlier
 * ones. A change to a base value such as HubIdStatus.Refuse or
 * InvoicePAProcessingState.SentToExternalService therefore moves every member and constant built
 * on it in the same build. Per the existing comments these numbers are also written to database
 * columns, so renumbering a member changes how rows already stored are read.
 */
namespace QuanoTec.FE.Enumerations
{
    /// <summary>
    /// Values 5 and 6 have no name, so casting a stored 5 or 6 gives an unnamed DocumentType for
    /// which Enum.IsDefined returns false. Because 1, 2, 3 and 4 each carry several names, ToString
    /// on such a value may return any of its aliases, and a switch can list only one of them per
    /// value, since a second case label with the same constant fails to compile.
    /// </summary>
    public enum DocumentType
    {
        Undefined                                           = 0,
        InvoicePA                                           = 1,
        InvoiceB2B                                          = 2,
        InvoiceB2BIncreased                                 = 3,
        // Other names under which the code reads the same InvoicePASet.DocumentType column.
        PASingle                                            = InvoicePA,
        B2BSingle                                           = InvoiceB2B,
        Customer                                            = InvoiceB2B,
        OrderB2B                                            = 4,
        B2BOrder                                            = OrderB2B,
        // The hub's names for the documents it sends through SdI (B2B/AlbenixSendingInvoiceService):
        // the PA invoice and the one always sent through the hub (SendingDocumentServiceFactory).
        Sending                                             = InvoicePA,
        Self                                                = InvoiceB2BIncreased,
        InvoiceFIR                                          = 7,
        InvoicePR                                           = 8,
        Services                                            = 9,
        CreditNoteB2B                                       = 10
    }

    /// <summary>
    /// Numbered 1 through 20 with no gap. HubIncomingInvoiceB2BStatus, HubDocumentSendingState and
    /// HubStatus below take their values from these members, so changing Refuse from 12 moves
    /// HubIncomingInvoiceB2BStatus.Rejected and the second HubDocumentSendingState member with it.
    /// </summary>
    public enum HubIdStatus
    {
        Undefined                                           = 0,
        Loaded                                              = 1,
        Registered                                          = 2,
        Verified                                            = 3,
        RejectedByAlbenix                                      = 4,
        Signed                                              = 5,
        AvailableOnHub                                      = 6,
        ReceivedByRecipient                                 = 7,
        Sent                                                = 8,
        TakenOver                                           = 9,
        Error                                               = 10,
        Accepted                                            = 11,
        Refuse                                              = 12,
        Undeliverable                                       = 13,
        NoAnswer                                            = 14,
        Delivered                                           = 15,
        FailedDelivery                                      = 16,
        RejectedBySdI                                       = 17,
        Stored                                              = 18,
        Validated                                           = 19,
        Downloaded                                          = 20
    }

    /// <summary>
    /// The aliases collapse onto three numbers: Sending is 1, Notified is 2, and Forwarded and
    /// FatturaPAWSResultReceived are both 6, so a comparison against an alias also matches its base
    /// member.
    /// </summary>
    public enum InvoicePASendingState
    {
        Undefined                                           = 0,
        WaitingForResult                                    = 1,
        Rejected                                            = 2,
        Delivered                                           = 3,
        FailedDelivery                                      = 4,
        Undeliverable                                       = 5,
        ResultReceived                                      = 6,
        ExpiryTimeLimits                                    = 7,
        // A new sending waits for its result; a negative web-service result is a received result.
        Sending                                             = WaitingForResult,
        Notified                                            = Rejected,
        Forwarded                                           = ResultReceived,
        FatturaPAWSResultReceived                           = ResultReceived,
        // Also written to InvoicePASet.State, where 8 is InvoicePAProcessingState.Completed.
        AutoResult                                          = 8,
        /// <summary>
        /// Error follows the 8 taken by AutoResult, leaving nine distinct states besides Undefined.
        /// </summary>
        Error                                               = 9
    }

    /// <summary>
    /// SentByCustomer is the same value 2 as Sent, so the two cannot be told apart once stored or
    /// compared.
    /// </summary>
    public enum CustomerNoticeResultState
    {
        Undefined                                           = 0,
        ToSend                                              = 1,
        Sent                                                = 2,
        Rejected                                            = 3,
        NoMadeExplicit                                      = 4,
        SentByCustomer                                      = Sent
    }

    /// <summary>
    /// Holds only 1 and 2, each under two names (Delivery is Reject, Out is ExpiryTimeLimits).
    /// There is no zero member, so default(CustomerNoticeResultSdIResultType) and any unset field
    /// hold 0, which matches no name.
    /// </summary>
    public enum CustomerNoticeResultSdIResultType
    {
        Reject                                              = 1,
        ExpiryTimeLimits                                    = 2,
        Delivery                                            = Reject,
        Out                                                 = ExpiryTimeLimits
    }

    /// <summary>
    /// Also starts at 1, so an unset value is 0 and matches neither member.
    /// </summary>
    public enum CustomerNoticeResultSdIRejectType
    {
        NotComplyWithFormat                                 = 1,
        NotAcceptable                                       = 2
    }

    /// <summary>
    /// No zero member: an unset period is 0 and is none of the four choices.
    /// </summary>
    public enum IncomingInvoiceSelectionPeriod
    {
        LastSevenDays                                       = 1,
        LastFifteenDays                                     = 2,
        LastThirtyDays                                      = 3,
        FromDateToDate                                      = 4
    }

    /// <summary>
    /// Shares 1 and 2 with FEPADirectionModeType, which adds Both as 3. A cast from FEPADirection
    /// to FEPADirectionModeType keeps the name, but casting Both the other way gives an unnamed 3.
    /// </summary>
    public enum FEPADirection
    {
        Active                                              = 1,
        Passive                                             = 2
    }

    public enum FEPADirectionModeType
    {
        Active                                              = 1,
        Passive                                             = 2,
        Both                                                = 3
    }

    /// <summary>
    /// DocumentSendingMode reuses values 0 and 2 to 5 of this enum under other names;
    /// AvailableOnHub (1) has no counterpart there, and HubWith is 4, the same as SDI.
    /// </summary>
    public enum SendingMode
    {
        Undefined                                           = 0,
        AvailableOnHub                                      = 1,
        EMail                                               = 2,
        PEC                                                 = 3,
        SDI                                                 = 4,
        Store                                               = 5,
        // HubInvoice.SendingMode of a document the hub sends with SdI, whose states are SdI states.
        HubWith                                             = SDI
    }

    /// <summary>
    /// These are distinct codes, not bit flags: PecOrSdI is 4, not PEC | Hub (which would be 3, the
    /// Hub value itself).
    /// </summary>
    public enum SendingServiceType
    {
        Undefined                                           = 0,
        PEC                                                 = 1,
        WebServiceFEPA                                      = 2,
        Hub                                                 = 3,
        // The hub sending service writes Albenix; every reader tests Hub.
        Albenix                                             = Hub,
        PecOrSdI                                            = 4,
        PecOrSdIHub                                         = 5
    }

    /// <summary>
    /// Starts at 0, so an unset value is BaseAuthentication (also named Basic); Digest and
    /// DigestAuthentication are both 1.
    /// </summary>
    internal enum FEPAAuthenticationType
    {
        BaseAuthentication                                  = 0,
        DigestAuthentication                                = 1,
        Basic                                               = BaseAuthentication,
        Digest                                              = DigestAuthentication
    }

    /// <summary>
    /// No zero member, so default(ElabDocStatus) is neither Stopped nor Started.
    /// </summary>
    internal enum ElabDocStatus
    {
        Stopped = 1,

        Started = 2,
    }

    /// <summary>
    /// Undefined is 0, so an unset value reads as Undefined rather than Dms.
    /// </summary>
    public enum SigningServiceType
    {
        Undefined                                           = 0,
        Dms                                                 = 1,
        Utds                                                = 2
    }

    /// <summary>
    /// Values run without a gap from 0 to 29, and Uploaded is an alias for 10. InvoiceStates and
    /// DocumentState below turn members of this enum into int constants, and
    /// InvoicePASendingState.AutoResult relies on 8 being Completed, so none of these numbers can
    /// move alone.
    /// </summary>
    public enum InvoicePAProcessingState
    {
        Undefined                                           = 0,
        ToSign                                              = 1,
        SigningInProgress                                   = 2,
        Signed                                              = 3,
        SentToSdI                                           = 4,
        ToArchive                                           = 5,
        ArchivingInProgress                                 = 6,
        Archived                                            = 7,
        Completed                                           = 8,
        ToSendToExternalService                             = 9,
        SentToExternalService                               = 10,
        Registered                                          = 11,
        Sent                                                = 12,
        Received                                            = 13,
        SentByMail                                          = 14,
        Accepted                                            = 15,
        Refuse                                              = 16,
        // InvoicePASet.State is also written and read under the names below (Model.InvoiceState,
        // InvoiceStates, FEPA.Attiva.DocumentState); the literals 11 and 12 in the given SQL keep
        // the meaning of Registered and Sent.
        Error                                               = 17,
        CustomError                                         = 18,
        /// <summary>
        /// Uploaded is 10, the same number as SentToExternalService, DocumentState.SENT and
        /// DocumentState.LoadBySystem.
        /// </summary>
        Uploaded                                            = SentToExternalService,
        Certifying                                          = 19,
        Certified                                           = 20,
        Preserved                                           = 21,
        NotPreserved                                        = 22,
        Ready                                               = 23,
        Delivered                                           = 24,
        AvailabilityInvalid                                 = 25,
        ExternalResultReceived                              = 26,
        FatturaPASDINotificationReceived                    = 27,
        FEPAResultReceived                                  = 28,
        InvoiceResultReceived                               = 29


    }

    /// <summary>
    /// Members without an initializer take the previous value plus one, giving RC 1, NS 2, MC 3, NE
    /// 4, DT 5, AT 6 and SE 7. Inserting a member among them would renumber all that follow, along
    /// with the two enums built from them. TipoMessaggioSdI shares 1 to 6 but has MT at 7 and SE at
    /// 8, so a conversion between the two by number turns its MT into SE and its SE into an unnamed
    /// 8.
    /// </summary>
    public enum SdIResultType
    {
        Undefined                                           = 0,
        RC                                                  = 1,
        NS,
        MC,
        NE,
        DT,
        AT,
        SE,
        /// <summary>
        /// NotificaEsito and Notice both alias NE (4); SE has no second name.
        /// </summary>
        NotificaConsegna                                    = RC,
        NotificaScarto                                      = NS,
        MessagioMancataConsegna                             = MC,
        NotificaEsito                                       = NE,
        Notice                                              = NE,
        DecorrenzaTermini                                   = DT,
        AttestazioneTrasmissione                            = AT
    }

    /// <summary>
    /// Covers each code from 4901 to 4917 exactly once, but not in the order written.
    /// Enum.GetValues and relational comparisons follow the numbers, so Eliminata (4916), listed
    /// third, sorts after Ricezione (4915) and Ricevuta (4913). There is no zero member.
    /// </summary>
    public enum FEPAFatturaPAIdStatus
    {
        Redazione                   = 4901,
        Completata                  = 4902,
        Eliminata                   = 4916,
        Ricezione                   = 4915,
        Ricevuta                    = 4913,
        ProntaPerLaFirma            = 4914,
        Firmata                     = 4903,
        Bloccata                    = 4917,
        InSpedizione                = 4912,
        Spedita                     = 4904,
        AttesaDiConsegna            = 4906,
        Consegnata                  = 4905,
        Scartata                    = 4907,
        NonRecapitata               = 4908,
        NessunaRisposta             = 4909,
        Rifiutata                   = 4910,
        Accettata                   = 4911
    }

    /// <summary>
    /// Codes 4600 to 4607 in the order written, with no zero member.
    /// </summary>
    public enum FEPAFatturaPARicevutaIdStatus
    {
        Ricezione                   = 4600,
        Ricevuta                    = 4601,
        DecorrenzaTermini           = 4602,
        Accettata                   = 4603,
        AccettazioneRecapitata      = 4604,
        Rifiutata                   = 4605,
        RifiutoRecapitato           = 4606,
        ScartoEsito                 = 4607
    }

    /// <summary>
    /// None and Unknown are both 0, the default, so an unset flow type reads as either name.
    /// </summary>
    public enum IncomingInvoiceFlowType
    {
        Unknown                     = 0,
        B2B                         = 1,
        PA                          = 2,
        None                        = Unknown
    }

    public enum IncomingInvoicePAProcessingState
    {
        Undefined                   = 0,
        Incoming                    = 1,
        Accepted                    = 2,
        Rejected                    = 3,
        ExpiryTimeLimits            = 4,
        // An imported FEPA invoice is downloaded and waits for acceptance or rejection.
        Downloaded                  = Incoming
    }

    /// <summary>
    /// Base values run from 0 to 11, and the aliases land on 1, 4, 6 and 8. B2BDocumentStatus below
    /// relabels a subset of these values.
    /// </summary>
    public enum IncomingInvoiceB2BStatus
    {
        Undefined                   = 0,
        Incoming                    = 1,
        ConfirmingDownload          = 2,
        DownloadConfirmed           = 3,
        AcceptanceInProgress        = 4,
        Accepted                    = 5,
        RejectInProgress            = 6,
        Rejected                    = 7,
        ExpiryTimeLimits            = 8,
        // Names of the receiving services and the model for the same IncomingInvoiceB2BSet.Status
        // column: a new invoice is Received, a decision waits in the in-progress states.
        Received                    = Incoming,
        FirstDownload               = Incoming,
        ToBeAccepted                = AcceptanceInProgress,
        ReadyToAccept               = AcceptanceInProgress,
        ToBeRejected                = RejectInProgress,
        ReadyToReject               = RejectInProgress,
        NoAnswer                    = ExpiryTimeLimits,
        /// <summary>
        /// Continues after ExpiryTimeLimits (8) as 9; NoAnswer sits on 8 rather than taking a new
        /// value.
        /// </summary>
        NoticeRejected              = 9,
        CanNotBeProcessed           = 10,
        Incoherent                  = 11
    }

    public enum LogInfoType
    {
        Undefined                   = 0,
        Error                       = 1,
        Warning                     = 2,
        Information                 = 3
    }


    /// <summary>
    /// IncomingInvoiceB2BSet.Status as the filters of the incoming B2B list read it.
    /// </summary>
    public enum B2BDocumentStatus
    {
        /// <summary>
        /// Resolves to Received 1, Processing 2, NotificationAcceptedWithAltCodes 4,
        /// NotificationAccepted 5, NotificationRefused 7, AcceptanceExpired 8,
        /// NotificationDelivered 9 and Error 10. Statuses 0, 3, 6 and 11 have no name here, so
        /// casting a stored DownloadConfirmed (3) gives an unnamed value.
        /// </summary>
        Received                    = IncomingInvoiceB2BStatus.Received,
        Processing                  = IncomingInvoiceB2BStatus.ConfirmingDownload,
        NotificationAcceptedWithAltCodes = IncomingInvoiceB2BStatus.AcceptanceInProgress,
        NotificationAccepted        = IncomingInvoiceB2BStatus.Accepted,
        NotificationRefused         = IncomingInvoiceB2BStatus.Rejected,
        AcceptanceExpired           = IncomingInvoiceB2BStatus.ExpiryTimeLimits,
        NotificationDelivered       = IncomingInvoiceB2BStatus.NoticeRejected,
        Error                       = IncomingInvoiceB2BStatus.CanNotBeProcessed
    }

    /// <summary>
    /// Hub status ids (HubIdStatus numbering) that an incoming B2B invoice maps to its own status.
    /// </summary>
    public enum HubIncomingInvoiceB2BStatus
    {
        /// <summary>
        /// Resolves to hub ids 4, 11, 12, 13 and 14; any other hub status, such as 15, has no name
        /// here.
        /// </summary>
        CanNotBeProcessed           = HubIdStatus.RejectedByAlbenix,
        Accepted                    = HubIdStatus.Accepted,
        Rejected                    = HubIdStatus.Refuse,
        NoticeSentWaiting           = HubIdStatus.Undeliverable,
        AutoCompleted               = HubIdStatus.NoAnswer
    }

    /// <summary>
    /// Hub status ids (HubIdStatus numbering) after which an invoice is sent again.
    /// </summary>
    public enum HubDocumentSendingState
    {
        /// <summary>
        /// These are 4 and 12, the same numbers as HubIncomingInvoiceB2BStatus.CanNotBeProcessed
        /// and Rejected, because both take them from HubIdStatus.
        /// </summary>
        InvoiceReceivedInError      = HubIdStatus.RejectedByAlbenix,
        NegativeOrderResultReceivedOnAlbenix = HubIdStatus.Refuse
    }

    public enum HubStatus
    {
        /// <summary>
        /// A single member worth 10, so default(HubStatus) is an unnamed 0.
        /// </summary>
        InvoiceError                = HubIdStatus.Error
    }

    public enum IncomingInvoiceB2BDocumentType
    {
        /// <summary>
        /// This enum and IncomingInvoicePADocumentType cover DocumentType 0 to 3 with the same
        /// names, so a cast between them keeps the name. DocumentType values 4 and above have no
        /// name in either.
        /// </summary>
        Undefined                   = DocumentType.Undefined,
        FatturaPA                   = DocumentType.InvoicePA,
        FatturaB2B                  = DocumentType.InvoiceB2B,
        FatturaB2BIncrementale      = DocumentType.InvoiceB2BIncreased
    }

    public enum IncomingInvoicePADocumentType
    {
        Undefined                   = DocumentType.Undefined,
        FatturaPA                   = DocumentType.InvoicePA,
        FatturaB2B                  = DocumentType.InvoiceB2B,
        FatturaB2BIncrementale      = DocumentType.InvoiceB2BIncreased
    }

    public enum IncomingDocumentType
    {
        /// <summary>
        /// Only FatturaPA (1); there is no zero member.
        /// </summary>
        FatturaPA                   = DocumentType.InvoicePA
    }

    /// <summary>
    /// InvoicePASet.SendingMode as the model reads it; the numbers agree with SendingMode.
    /// </summary>
    public enum DocumentSendingMode
    {
        /// <summary>
        /// Value 1 has no name here. Recovery (6) is above the largest SendingMode value, 5, so
        /// casting it to SendingMode gives an unnamed value.
        /// </summary>
        Undefined                   = SendingMode.Undefined,
        BulkyAutomaticSending       = SendingMode.EMail,
        ForcedBulkySending          = SendingMode.PEC,
        AutomaticSending            = SendingMode.SDI,
        XmlFileGeneratedWithUaS     = SendingMode.Store,
        Recovery                    = 6
    }

    /// <summary>
    /// FEPASettings.DirectionModeType: Return works with the active service, Send with the
    /// passive one, PassiveWithNotification12Update with both.
    /// </summary>
    public enum DirectionMode
    {
        /// <summary>
        /// Values 1, 2 and 3, so a cast to or from FEPADirectionModeType keeps the position.
        /// </summary>
        Return                      = FEPADirectionModeType.Active,
        Send                        = FEPADirectionModeType.Passive,
        PassiveWithNotification12Update = FEPADirectionModeType.Both
    }

    /// <summary>
    /// InvoicePASendingSet.SendingServiceType of the e-mail (PEC) service.
    /// </summary>
    public enum ServicesType
    {
        /// <summary>
        /// SSEMAILSERVICE is 1, the same number as PEC, so it can be compared with a stored
        /// SendingServiceType as an int.
        /// </summary>
        SSEMAILSERVICE              = SendingServiceType.PEC
    }

    /// <summary>
    /// SendingSdIResultSet.ResultType as the hub services write it (SdIResultType numbering).
    /// </summary>
    public enum SendingSdIResultType
    {
        /// <summary>
        /// Same names and numbers as SdIResultType from RC (1) to SE (7), so a cast either way
        /// keeps the name. SdIResultType.Undefined (0) has no name here.
        /// </summary>
        RC = SdIResultType.RC, NS = SdIResultType.NS, MC = SdIResultType.MC, NE = SdIResultType.NE,
        DT = SdIResultType.DT, AT = SdIResultType.AT, SE = SdIResultType.SE
    }

    public enum SendingResultType
    {
        /// <summary>
        /// Relabels the same seven values, from DeliveryNotification 1 to SubmissionError 7.
        /// </summary>
        DeliveryNotification        = SdIResultType.RC,
        RejectionNotification       = SdIResultType.NS,
        UndeliverabilityNotification = SdIResultType.MC,
        NotificationOfExpiration    = SdIResultType.NE,
        NotificationOfMissingResult = SdIResultType.DT,
        NotificationOfOtherOutcome  = SdIResultType.AT,
        SubmissionError             = SdIResultType.SE
    }

    /// <summary>
    /// State of an incoming invoice received from the hub (not stored).
    /// </summary>
    public enum InvoiceStatus
    {
        Undefined                   = 0,
        Received                    = 1,
        Ready                       = 2,
        Accepted                    = 3,
        Refused                     = 4,
        Rejected                    = 5
    }
}

namespace QuanoTec.FE.CoreLibrary
{
    using QuanoTec.FE.Enumerations;

    /// <summary>
    /// InvoicePASet.State as the selections of FEDbContext read it.
    /// </summary>
    internal static class InvoiceStates
    {
        /// <summary>
        /// As const int these can appear directly in case labels and comparisons against a raw int
        /// column, where an enum member would need a cast. ToSet is 0, Locked 1 and
        /// SigningInProgress 2, so Locked shares its number with InvoicePAProcessingState.ToSign.
        /// </summary>
        internal const int ToSet = (int)InvoicePAProcessingState.Undefined;
        internal const int Locked = (int)InvoicePAProcessingState.ToSign;
        internal const int SigningInProgress = (int)InvoicePAProcessingState.SigningInProgress;
    }

    internal enum RunningPhases
    {
        /// <summary>
        /// Implicit values are All 0, Sending 1 and Receiving 2, so an unset RunningPhases is All.
        /// </summary>
        All,
        Sending,
        Receiving
    }
}

namespace QuanoTec.FE.CoreLibrary.FEPA.Attiva
{
    using QuanoTec.FE.Enumerations;

    /// <summary>
    /// InvoicePASet.State as the FEPA sending service and the sent-document selections name it:
    /// loaded on the service, sent to SdI by it, done.
    /// </summary>
    internal static class DocumentState
    {
        /// <summary>
        /// Resolves to NOTSENT 0, READYTOSEND 9, SENT 10, ERROR 17, CUSTOMERROR 18, LoadBySystem
        /// 10, SendingBySystem 12 and Sent 28. SENT and Sent differ only in letter case yet stand
        /// for 10 and 28, so using the wrong case still compiles and selects the other state.
        /// </summary>
        internal const int NOTSENT = (int)InvoicePAProcessingState.Undefined;
        internal const int READYTOSEND = (int)InvoicePAProcessingState.ToSendToExternalService;
        internal const int ERROR = (int)InvoicePAProcessingState.Error;
        internal const int SENT = (int)InvoicePAProcessingState.SentToExternalService;
        internal const int CUSTOMERROR = (int)InvoicePAProcessingState.CustomError;
        internal const int LoadBySystem = SENT;
        internal const int SendingBySystem = (int)InvoicePAProcessingState.Sent;
        internal const int Sent = (int)InvoicePAProcessingState.FEPAResultReceived;
    }
}
