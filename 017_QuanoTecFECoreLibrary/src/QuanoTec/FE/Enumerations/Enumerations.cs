namespace QuanoTec.FE.Enumerations
{
    /// <summary>
    /// Undefined is 0, so a field that was never set reads as Undefined.
    /// </summary>
    public enum DocumentType
    {
        Undefined                                           = 0,
        InvoicePA                                           = 1,
        InvoiceB2B                                          = 2,
        InvoiceB2BIncreased                                 = 3
    }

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
    /// Undefined is 0, so an unset value means no state yet; the other members are results of a
    /// sending.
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
        ExpiryTimeLimits                                    = 7
    }

    public enum CustomerNoticeResultState
    {
        Undefined                                           = 0,
        ToSend                                              = 1,
        Sent                                                = 2,
        Rejected                                            = 3,
        NoMadeExplicit                                      = 4
    }

    /// <summary>
    /// This enum has no member for 0, so default(CustomerNoticeResultSdIResultType) matches no
    /// named value.
    /// </summary>
    public enum CustomerNoticeResultSdIResultType
    {
        Reject                                              = 1,
        ExpiryTimeLimits                                    = 2
    }

    /// <summary>
    /// This enum has no member for 0 either, so an unset field holds a value with no name.
    /// </summary>
    public enum CustomerNoticeResultSdIRejectType
    {
        NotComplyWithFormat                                 = 1,
        NotAcceptable                                       = 2
    }

    /// <summary>
    /// This enum starts at 1; only FromDateToDate needs explicit start and end dates from the
    /// caller.
    /// </summary>
    public enum IncomingInvoiceSelectionPeriod
    {
        LastSevenDays                                       = 1,
        LastFifteenDays                                     = 2,
        LastThirtyDays                                      = 3,
        FromDateToDate                                      = 4
    }

    public enum FEPADirection
    {
        Active                                              = 1,
        Passive                                             = 2
    }

    /// <summary>
    /// Both is 3, which equals Active OR Passive numerically, but the enum has no Flags attribute,
    /// so bit tests on it are not declared.
    /// </summary>
    public enum FEPADirectionModeType
    {
        Active                                              = 1,
        Passive                                             = 2,
        Both                                                = 3
    }

    public enum SendingMode
    {
        Undefined                                           = 0,
        AvailableOnHub                                      = 1,
        EMail                                               = 2,
        PEC                                                 = 3,
        SDI                                                 = 4,
        Store                                               = 5
    }

    public enum SendingServiceType
    {
        Undefined                                           = 0,
        PEC                                                 = 1,
        WebServiceFEPA                                      = 2,
        Hub                                                 = 3
    }

    /// <summary>
    /// BaseAuthentication is 0, so an unset value selects basic authentication.
    /// </summary>
    internal enum FEPAAuthenticationType
    {
        BaseAuthentication                                  = 0,
        DigestAuthentication                                = 1
    }

    /// <summary>
    /// There is no member for 0, so an unset value is neither Stopped nor Started.
    /// </summary>
    internal enum ElabDocStatus
    {
        Stopped = 1,

        Started = 2,
    }

    public enum SigningServiceType
    {
        Undefined                                           = 0,
        Dms                                                 = 1,
        Utds                                                = 2
    }

    /// <summary>
    /// The numbers follow declaration order, not a single path: archiving states (5 to 7) come
    /// before the external-service states (9 to 11).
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
        Refuse                                              = 16


    }

    /// <summary>
    /// Values run from 1 with no gaps: RC=1, NS=2, MC=3, NE=4, DT=5, AT=6, SE=7. The service's
    /// TipoMessaggioSdI has MT=7 and SE=8, so casting between the two by number turns SE (8) into a
    /// value outside this enum.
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
        SE
    }

    /// <summary>
    /// The codes are not in lifecycle order, for example Firmata is 4903 while ProntaPerLaFirma is
    /// 4914, so never compare them with less-than or greater-than.
    /// </summary>
    public enum FEPAFatturaPAIdStatus
    {
        /// <summary>
        /// Each member is pinned to a fixed code, so changing a number changes which status an
        /// integer from outside maps to.
        /// </summary>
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
    /// The codes run contiguously from 4600 to 4607, in declaration order.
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
    /// Unknown is 0, so an invoice whose flow was never set counts as neither B2B nor PA.
    /// </summary>
    public enum IncomingInvoiceFlowType
    {
        Unknown                     = 0,
        B2B                         = 1,
        PA                          = 2
    }

    public enum IncomingInvoicePAProcessingState
    {
        Undefined                   = 0,
        Incoming                    = 1,
        Accepted                    = 2,
        Rejected                    = 3,
        ExpiryTimeLimits            = 4
    }

    /// <summary>
    /// The in-progress states (2, 4, 6) each come just before the state they complete (3, 5, 7).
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
        ExpiryTimeLimits            = 8
    }

    /// <summary>
    /// Undefined is 0; the severity runs from Error (1) down to Information (3).
    /// </summary>
    public enum LogInfoType
    {
        Undefined                   = 0,
        Error                       = 1,
        Warning                     = 2,
        Information                 = 3
    }

}
