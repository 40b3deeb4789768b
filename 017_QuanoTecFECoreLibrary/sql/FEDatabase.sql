-- FE database (T-SQL): the tables of the EF model (Model/FEModel.ssdl) and the log clean-up procedure.
CREATE TABLE [dbo].[LogInfoSet] (
    [Id] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Type] int NOT NULL,
    [LogCode] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [Source] nvarchar(max) NULL,
    [Date] datetime NOT NULL,
    [DocumentId] nvarchar(max) NULL
);
GO
CREATE TABLE [dbo].[InvoicePASendingSet] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [XmlInvoicePA] varbinary(max) NULL,
    [XmlInvoicePAFileName] nvarchar(max) NULL,
    [SendingDate] datetime NOT NULL,
    [SendingState] int NOT NULL,
    [InvoicePAId] nvarchar(128) NULL,
    [Accepted] bit NOT NULL,
    [AutoResult] bit NOT NULL,
    [SendingServiceType] int NOT NULL,
    [SdIId] nvarchar(max) NULL,
    [DocumentType] int NOT NULL
);
GO
CREATE TABLE [dbo].[DmsSettingsSet] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [WebServiceUrl] nvarchar(max) NULL
);
GO
CREATE TABLE [dbo].[InvoicePASet] (
    [IPACode] nvarchar(max) NULL,
    [RecipientPEC] nvarchar(max) NULL,
    [SupplierTaxId] nvarchar(max) NULL,
    [Id] nvarchar(128) NOT NULL PRIMARY KEY,
    [LicenseeCode] nvarchar(max) NULL,
    [CompanyCode] nvarchar(max) NULL,
    [CompanyVatNumber] nvarchar(max) NULL,
    [XmlInvoicePA] varbinary(max) NULL,
    [XmlInvoicePAFileName] nvarchar(max) NULL,
    [SignedXmlInvoicePA] varbinary(max) NULL,
    [SignedXmlInvoicePAFileName] nvarchar(max) NULL,
    [XmlDocDms] nvarchar(max) NULL,
    [State] int NOT NULL,
    [TransmitterId] nvarchar(max) NULL,
    [SenderId] nvarchar(max) NULL,
    [RecipientId] nvarchar(max) NULL,
    [ApplicationName] nvarchar(max) NULL,
    [DigitalStorage] bit NOT NULL,
    [DateCreated] datetime NULL,
    [DateModified] datetime NULL,
    [VATRegister] nvarchar(max) NULL,
    [TaxPeriod] int NULL,
    [IssueDate] datetime NULL,
    [DocumentType] int NOT NULL,
    [SendingMode] int NOT NULL,
    [EMailSubject] nvarchar(max) NULL,
    [EMailBody] nvarchar(max) NULL,
    [Freezed] bit NOT NULL,
    [InvoiceDate] datetime NULL,
    [InvoiceNumber] nvarchar(max) NULL,
    [InvoiceSequential] nvarchar(max) NULL,
    [CustomerTaxId] nvarchar(max) NULL,
    [EMailForCourtesyMessage] nvarchar(max) NULL
);
GO
CREATE TABLE [dbo].[PECSettingsSet] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SenderCode] nvarchar(max) NULL,
    [SMTPServer] nvarchar(max) NULL,
    [SMTPServerPort] int NOT NULL,
    [SenderEMail] nvarchar(max) NULL,
    [EnableSSL] bit NOT NULL,
    [UseImplicitSSL] bit NOT NULL,
    [Username] nvarchar(max) NULL,
    [Password] nvarchar(max) NULL,
    [RecipientEMail] nvarchar(max) NULL
);
GO
CREATE TABLE [dbo].[SettingsSet] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SendingSdIResults] bit NOT NULL,
    [SendingPAExpiryTimeLimit] int NOT NULL,
    [SigningServiceType] int NOT NULL,
    [SendingServiceTypePA] int NOT NULL,
    [KeepLogMaxDays] int NOT NULL,
    [SendingServiceTypeB2B] int NOT NULL,
    [MaxOccurenceError] int NOT NULL
);
GO
CREATE TABLE [dbo].[UtdsSettingsSet] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CompanyCode] nvarchar(max) NULL,
    [XmlInvoicePAInputDir] nvarchar(max) NULL,
    [XmlInvoicePAOutputDir] nvarchar(max) NULL
);
GO
CREATE TABLE [dbo].[FEPACredentialSet] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CompanyCode] nvarchar(max) NULL,
    [Username] nvarchar(max) NULL,
    [Password] nvarchar(max) NULL,
    [SecurityToken] nvarchar(max) NULL
);
GO
CREATE TABLE [dbo].[FEPAFatturaPASet] (
    [Id] int NOT NULL PRIMARY KEY,
    [IdFattura] int NOT NULL,
    [DateCreation] datetime NULL,
    [IdStatus] int NULL,
    [StatusName] nvarchar(max) NULL,
    [DateChangeStatus] datetime NULL,
    [DataFattura] datetime NULL,
    [NumeroFattura] nvarchar(max) NULL,
    [SentSdIFile] varbinary(max) NULL,
    [SentSdIFileName] nvarchar(max) NULL,
    [DataOraSpedizioneSdI] datetime NULL,
    [DataOraConsegnaSdI] datetime NULL,
    [SegnalazioniErrori] nvarchar(max) NULL
);
GO
CREATE TABLE [dbo].[SendingSdIResultSet] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SendingId] int NOT NULL,
    [FileContent] varbinary(max) NULL,
    [FileName] nvarchar(max) NULL,
    [ResultType] int NOT NULL,
    [DateCreated] datetime NOT NULL
);
GO
CREATE TABLE [dbo].[FEPASettingsSet] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DirectionModeType] int NOT NULL,
    [WebServiceBaseAddressActive] nvarchar(max) NULL,
    [WebServiceBaseAddressPassive] nvarchar(max) NULL,
    [AuthenticationType] int NOT NULL
);
GO
CREATE TABLE [dbo].[IncomingInvoicePASet] (
    [ExternalId] nvarchar(max) NULL,
    [Id] nvarchar(128) NOT NULL PRIMARY KEY,
    [CompanyCode] nvarchar(max) NULL,
    [XmlFileContent] varbinary(max) NULL,
    [XmlFileName] nvarchar(max) NULL,
    [DecodedXmlFileContent] varbinary(max) NULL,
    [InvoiceNumber] nvarchar(max) NULL,
    [InvoiceDate] datetime NULL,
    [SupplierTaxId] nvarchar(max) NULL,
    [SdIId] nvarchar(max) NULL,
    [DateReceived] datetime NULL,
    [State] int NOT NULL,
    [Completed] bit NOT NULL,
    [RejectReason] nvarchar(max) NULL,
    [DateCreated] datetime NULL,
    [DateModified] datetime NULL,
    [DocumentType] int NOT NULL,
    [Freezed] bit NOT NULL
);
GO
CREATE TABLE [dbo].[CustomerNoticeResultSet] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [IncomingInvoicePAId] nvarchar(128) NULL,
    [FileContent] varbinary(max) NULL,
    [FileName] nvarchar(max) NULL,
    [SendingDate] datetime NULL,
    [State] int NOT NULL,
    [SendingServiceType] int NULL,
    [SdIId] nvarchar(max) NULL,
    [InvoiceNumber] nvarchar(max) NULL,
    [InvoiceYear] int NULL,
    [Result] nvarchar(max) NULL,
    [RejectReason] nvarchar(max) NULL,
    [MessageId] nvarchar(max) NULL
);
GO
CREATE TABLE [dbo].[CustomerNoticeResultSdIResultSet] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FileContent] varbinary(max) NULL,
    [FileName] nvarchar(max) NULL,
    [ResultType] int NOT NULL,
    [DateCreated] datetime NULL,
    [CustomerNoticeResultId] int NOT NULL,
    [Reason] nvarchar(max) NULL
);
GO
CREATE TABLE [dbo].[FEPAFatturaPARicevutaSet] (
    [Id] nvarchar(128) NOT NULL PRIMARY KEY,
    [IdFattura] int NOT NULL,
    [DateCreation] datetime NULL,
    [IdStatus] int NULL,
    [StatusName] nvarchar(max) NULL,
    [DateChangeStatus] datetime NULL,
    [SegnalazioniErrori] nvarchar(max) NULL
);
GO
CREATE TABLE [dbo].[FEPAEsitoCommittenteSet] (
    [Id] int NOT NULL PRIMARY KEY,
    [IdEsito] int NOT NULL,
    [IdStatus] int NULL,
    [StatusName] nvarchar(max) NULL,
    [DateChangeStatus] datetime NULL
);
GO
CREATE TABLE [dbo].[HubInvoiceFEPASet] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [HubId] nvarchar(max) NULL,
    [StatusId] int NULL,
    [StatusName] nvarchar(max) NULL,
    [StatusChangeDate] datetime NULL,
    [Description] nvarchar(max) NULL,
    [InvoiceNumber] nvarchar(max) NULL,
    [InvoiceDate] datetime NULL,
    [Sequential] nvarchar(max) NULL,
    [SignedFileName] nvarchar(max) NULL,
    [SignedFileContent] varbinary(max) NULL,
    [SendingMode] int NOT NULL,
    [ExternalStatus_Name] nvarchar(max) NULL,
    [ExternalStatus_Description] nvarchar(max) NULL,
    [ExternalStatus_Id] nvarchar(max) NULL,
    [ExternalStatus_Source] nvarchar(max) NULL,
    [Sending_Id] int NOT NULL
);
GO
CREATE TABLE [dbo].[IncomingInvoiceB2BSet] (
    [ExternalId] nvarchar(max) NULL,
    [Id] nvarchar(128) NOT NULL PRIMARY KEY,
    [DateReceived] datetime NULL,
    [Status] int NOT NULL,
    [Completed] bit NOT NULL,
    [CompanyCode] nvarchar(max) NULL,
    [ApplicationName] nvarchar(max) NULL,
    [InvoiceNumber] nvarchar(max) NULL,
    [InvoiceDate] datetime NULL,
    [SupplierTaxId] nvarchar(max) NULL,
    [AccountantId] nvarchar(max) NULL,
    [SharedWithAccountant] bit NOT NULL,
    [DateCreated] datetime NULL,
    [DateModified] datetime NULL,
    [SdIId] nvarchar(max) NULL,
    [NoticeDescription] nvarchar(max) NULL,
    [DocumentType] int NOT NULL,
    [Freezed] bit NOT NULL,
    [KeySource] nvarchar(max) NULL,
    [Verified] bit NOT NULL,
    [FileName] nvarchar(max) NULL,
    [RecipientId] nvarchar(max) NULL
);
GO
CREATE TABLE [dbo].[IncomingInvoiceB2BFileSet] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(max) NULL,
    [Content] varbinary(max) NULL,
    [DecodedContent] varbinary(max) NULL,
    [IncomingInvoiceId] nvarchar(128) NULL
);
GO
CREATE TABLE [dbo].[HubSettingsSet] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [HubReadServiceAddress] nvarchar(max) NULL,
    [MessageServiceAddress] nvarchar(max) NULL,
    [AuthenticationServiceAddress] nvarchar(max) NULL,
    [SubjectServiceAddress] nvarchar(max) NULL,
    [LastIncomingDate] datetime NULL,
    [HubWriteServiceAddress] nvarchar(max) NULL,
    [SkipErrorOnDecodeInvoices] bit NOT NULL,
    [ChangesDateOffset] int NOT NULL
);
GO
CREATE TABLE [dbo].[HubIncomingInvoiceB2BSet] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [HubId] nvarchar(max) NULL,
    [StatusId] int NULL,
    [StatusName] nvarchar(max) NULL,
    [StatusChangeDate] datetime NULL,
    [RecipientId] nvarchar(max) NULL,
    [NoticeRejected] bit NOT NULL,
    [Description] nvarchar(max) NULL,
    [IncomingInvoice_Id] nvarchar(128) NOT NULL
);
GO
CREATE TABLE [dbo].[HubCredentialSet] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CompanyCode] nvarchar(max) NULL,
    [ApplicationName] nvarchar(max) NULL,
    [Username] nvarchar(max) NULL,
    [Password] nvarchar(max) NULL,
    [SecurityToken] nvarchar(max) NULL,
    [CompanyId] nvarchar(max) NULL,
    [LastIncomingDate] datetime NULL,
    [LastSendingUpdateDate] datetime NULL
);
GO
CREATE TABLE [dbo].[ElabDocSignalSet] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Status] int NOT NULL,
    [StartDate] datetime NULL,
    [ProgressDate] datetime NULL,
    [EndDate] datetime NULL,
    [ProgressOffset] int NOT NULL
);
GO
-- The single row of the processing run lock (ElabDocSignal): stopped, stale after 60 minutes.
INSERT INTO [dbo].[ElabDocSignalSet] ([Status], [ProgressOffset]) VALUES (1, 60);
GO
CREATE TABLE [dbo].[RepetitiveErrorSet] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DocumentId] nvarchar(max) NULL,
    [ErrorCode] nvarchar(max) NULL,
    [ErrorDescription] nvarchar(max) NULL,
    [Count] int NOT NULL
);
GO
CREATE PROCEDURE [dbo].[sp_clearLog] @MinusDays int
AS
    DELETE FROM [dbo].[LogInfoSet] WHERE [Date] < DATEADD(day, -@MinusDays, GETDATE());
GO
