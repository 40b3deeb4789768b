/*
 * Declares the WCF service contract through which clients reach settings, outgoing invoice,
 * incoming invoice, B2B incoming invoice, job, service-info and Albenix operations. Every member
 * carries [OperationContract], so each one is exposed as a service operation. The interface holds
 * no state and only fixes the operation signatures. Request and result types come from the core
 * library through the Model and Albenix aliases. The Albenix group receives the endpoints and an
 * account as arguments on each call, and Authenticate returns the Albenix.Account type that the
 * other calls in that group accept.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using Model = QuanoTec.FE.CoreLibrary.Model;
using Albenix = QuanoTec.FE.CoreLibrary.Albenix;

namespace QuanoTec.FE.WcfService
{
	/// <summary>
	/// WCF requires operation names to be unique within a contract, so overloading any method here
	/// would need an explicit Name on its OperationContract.
	/// </summary>
	[ServiceContract]
	public interface IFEInvoicePAService
	{
		#region Settings methods

		/// <summary>
		/// RetrieveSettings returns the same Model.Settings type that UpdateSettings accepts, so a
		/// client can read the object, change it and send it back.
		/// </summary>
		[OperationContract]
		Model.Settings RetrieveSettings();

		[OperationContract]
		void UpdateSettings(Model.Settings settings);

		[OperationContract]
		void AddDmsSettings(Model.DmsSettings dmsSettings);

		[OperationContract]
		void AddUtdsSettings(Model.UtdsSettings utdsSettings);

		[OperationContract]
		void AddPECSettings(Model.PECSettings pecSettings);

		[OperationContract]
		void AddFEPASettings(Model.FEPASettings fepaSettings);

		[OperationContract]
		void AddFEPACredential(Model.FEPACredential credential);

		[OperationContract]
		void AddHubSettings(Model.HubSettings hubSettings);

		[OperationContract]
		void AddHubCredential(Model.HubCredential credential);

		/// <summary>
		/// A void operation without IsOneWay is still request-reply, so the client waits for the
		/// call to finish and receives any fault it raises.
		/// </summary>
		[OperationContract]
		void ExecuteCleaningSendings(string companyCode, DateTime untilDate);

		#endregion

		#region Invoices methods

		/// <summary>
		/// AddInvoice takes the whole Model.Invoice, while the rest of this group identifies an
		/// invoice only by its invoiceId string.
		/// </summary>
		[OperationContract]
		void AddInvoice(Model.Invoice invoice);

		[OperationContract]
		Model.InvoiceState RetrieveInvoiceState(string invoiceId);

		/// <summary>
		/// A returned IEnumerable is enumerated while the reply is serialized, after the method
		/// body has returned. Any exception thrown by a lazy sequence therefore surfaces at that
		/// later point.
		/// </summary>
		[OperationContract]
		IEnumerable<Model.InvoiceFile> RetrieveInvoiceSentFiles(string invoiceId);

		[OperationContract]
		Model.InvoiceFile RetrieveInvoiceLastSentFile(string invoiceId);

		[OperationContract]
		Model.InvoiceFile RetrieveInvoiceSignedFile(string invoiceId);

		[OperationContract]
		Model.InvoiceFile RetrieveInvoicePdfFile(string invoiceId);

		[OperationContract]
		IEnumerable<Model.SendingSdIResult> RetrieveSendingSdIResults(string invoiceId);

		[OperationContract]
		void UnfreezeInvoice(string invoiceId);

		[OperationContract]
		Model.InvoiceState SynchronizeInvoiceState(string invoiceId);

		#endregion

		#region IncomingInvoices methods

		/// <summary>
		/// SendInvoice takes the same Model.Invoice type as AddInvoice.
		/// </summary>
		[OperationContract]
		void SendInvoice(Model.Invoice invoice);

		[OperationContract]
		IEnumerable<Model.IncomingInvoice> RetrieveAllIncomingInvoices(Model.IncomingInvoiceFilterCriteria filterCriteria);

		[OperationContract]
		Model.IncomingInvoiceFile RetrieveIncomingInvoiceFile(string incomingInvoiceId);

		[OperationContract]
		void AcceptIncomingInvoice(string incomingInvoiceId);

		/// <summary>
		/// Only rejection carries a reason string in this group. In the B2B group, both accept and
		/// reject take one.
		/// </summary>
		[OperationContract]
		void RejectIncomingInvoice (string incomingInvoiceId, string reason);

		[OperationContract]
		Model.IncomingInvoiceState RetrieveIncomingInvoiceState(string incomingInvoiceId);

		[OperationContract]
		void UnfreezeIncomingInvoice(string incomingInvoiceId);

		#endregion

		#region IncomingInvoicesB2B methods

		/// <summary>
		/// The requester company code and application name are passed on each call. lastChangeDate
		/// is nullable, so a client may send null. pageNumber and pageSize are plain ints that the
		/// contract itself does not range-check.
		/// </summary>
		[OperationContract]
		IEnumerable<Model.HubCompany> RetrieveB2BSignedUpCompanies(string requesterCompanyCode, string requesterApplicationName, IEnumerable<string> companiesIdentities, DateTime? lastChangeDate, int pageNumber, int pageSize);

		[OperationContract]
		IEnumerable<Model.HubAccountant> RetrieveB2BSignedUpAccountants(string requesterCompanyCode, string requesterApplicationName);

		[OperationContract]
		IEnumerable<Model.IncomingInvoiceB2B> RetrieveAllIncomingInvoicesB2B(Model.IncomingInvoiceB2BFilterCriteria filterCriteria);

		[OperationContract]
		Model.IncomingInvoiceB2BFile RetrieveIncomingInvoiceB2BFile(string incomingInvoiceB2BId);

		[OperationContract]
		Model.IncomingInvoiceB2BState RetrieveIncomingInvoiceB2BState(string incomingInvoiceB2BId);

		[OperationContract]
		void ConfirmIncomingInvoiceB2BReceipt(string incomingInvoiceB2BId);

		[OperationContract]
		void ShareIncomingInvoiceB2BWithAccountant(string incomingInvoiceB2BId, string accountantId);

		[OperationContract]
		void AcceptIncomingInvoiceB2B(string incomingInvoiceB2BId, string reason);

		[OperationContract]
		void RejectIncomingInvoiceB2B(string incomingInvoiceB2BId, string reason);

		[OperationContract]
		void UnfreezeIncomingInvoiceB2B(string incomingInvoiceB2BId);

		[OperationContract]
		void SetIncomingInvoiceB2BAsVerified(string incomingInvoiceB2BId);

		/// <summary>
		/// DownloadIncomingInvoiceFile takes an incomingInvoiceId parameter but returns the same
		/// Model.IncomingInvoiceB2BFile type as RetrieveIncomingInvoiceB2BFile.
		/// </summary>
		[OperationContract]
		Model.IncomingInvoiceB2BFile DownloadIncomingInvoiceFile(string incomingInvoiceId);

		/// <summary>
		/// ReceiveIncomingInvoices takes the same filter type as RetrieveAllIncomingInvoicesB2B but
		/// returns nothing.
		/// </summary>
		[OperationContract]
		void ReceiveIncomingInvoices(Model.IncomingInvoiceB2BFilterCriteria filterCriteria);

		#endregion

		#region Job methods

		[OperationContract]
		Model.SynchronizeDocumentsResult SynchronizeDocuments(Model.SynchronizeDocumentsParameters synchronizeDocumentsParameters);

		/// <summary>
		/// The whole input is one string, so its format is not fixed by this contract.
		/// </summary>
		[OperationContract]
		void ExecuteInvoiceProcessing(string arguments);

		#endregion

		#region Service methods

		/// <summary>
		/// ServiceInfo has no alias prefix, so it resolves from this namespace or one of the
		/// imported ones.
		/// </summary>
		[OperationContract]
		ServiceInfo GetServiceInfo();

		#endregion

		#region Albenix methods

		[OperationContract]
		Albenix.Account Authenticate(Albenix.ServicesEndpoints servicesEndpoints, Albenix.Credential credential, string applicationCode, string token);

		[OperationContract]
		Albenix.UploadInvoiceResult UploadInvoice(Albenix.ServicesEndpoints servicesEndpoints, Albenix.Account account, Model.Invoice invoice);

		/// <summary>
		/// InvoiceIdentity is written fully qualified because only the Model and Albenix namespaces
		/// have aliases here.
		/// </summary>
		[OperationContract]
		Model.InvoiceState GetInvoiceState(Albenix.ServicesEndpoints servicesEndpoints, Albenix.Account account, QuanoTec.FE.CoreLibrary.InvoiceIdentity identity);

		/// <summary>
		/// GetActiveInvoicesStatesChangedFrom returns an array rather than an IEnumerable. String
		/// and string name the same type.
		/// </summary>
		[OperationContract]
		Model.InvoiceState[] GetActiveInvoicesStatesChangedFrom(Albenix.ServicesEndpoints servicesEndpoints, Albenix.Account account, String senderId, DateTime fromDate);

		[OperationContract]
		Model.InvoiceFile DownloadInvoiceSignedFile(Albenix.ServicesEndpoints servicesEndpoints, Albenix.Account account, QuanoTec.FE.CoreLibrary.InvoiceIdentity identity);

		[OperationContract]
		IEnumerable<Model.SendingSdIResult> DownloadSendingSdIResults(Albenix.ServicesEndpoints servicesEndpoints, Albenix.Account account, QuanoTec.FE.CoreLibrary.InvoiceIdentity identity);

		[OperationContract]
		Albenix.ReceiveCompanyInvoicesResult ReceiveCompanyInvoices(Albenix.ServicesEndpoints servicesEndpoints, Albenix.Account account, Albenix.Company company);

		[OperationContract]
		Model.InvoiceFile DownloadReceivedFile(Albenix.ServicesEndpoints servicesEndpoints, Albenix.Account account, QuanoTec.FE.CoreLibrary.InvoiceIdentity identity);

		[OperationContract]
		void ConfirmDownloadReceivedFile(Albenix.ServicesEndpoints servicesEndpoints, Albenix.Account account, QuanoTec.FE.CoreLibrary.InvoiceIdentity identity);

		[OperationContract]
		void AcceptReceivedInvoice(Albenix.ServicesEndpoints servicesEndpoints, Albenix.Account account, QuanoTec.FE.CoreLibrary.InvoiceIdentity identity, string reason);

		[OperationContract]
		void RejectReceivedInvoice(Albenix.ServicesEndpoints servicesEndpoints, Albenix.Account account, QuanoTec.FE.CoreLibrary.InvoiceIdentity identity, string reason);

		/// <summary>
		/// The file content travels inline in the message, so its size is bounded by the message
		/// size limits of the binding.
		/// </summary>
		[OperationContract]
		string ConvertInvoiceInHtmlFormat(Albenix.ServicesEndpoints servicesEndpoints, Albenix.Account account, byte[] fileContent);

		[OperationContract]
		string GetLorbeZoCompanyId(Albenix.ServicesEndpoints servicesEndpoints, Albenix.Account account, string fiscalId);

		#endregion
	}
}
