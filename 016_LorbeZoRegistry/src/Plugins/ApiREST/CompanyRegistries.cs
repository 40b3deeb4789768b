using System;
using System.Linq;
using System.Net;

using RestSharp;

using LorbeZo.Diagnostic;
using LorbeZo.Registry.Plugins.ApiREST.DTO;
using LorbeZo.Registry.Plugins.ApiREST.DTO.Translators;
using LorbeZo.Security;

namespace LorbeZo.Registry.Plugins.ApiREST
{
	/// <summary>
	/// Rappresenta l’accesso allo strumento Registry di LorbeZo per mezzo dei suoi servizi REST.
	/// </summary>
	internal class CompanyRegistries : ICompanyRegistries
	{
		#region Fields

		private UserIdentity userIdentity;
		private string itemId;
		private RestClient clientRegistry;

		#endregion

		#region Constructors

		/// <summary>
		/// Inizializza una nuova instanza di <see cref="CompanyRegistries"/>.
		/// </summary>
		/// <param name="userIdentity">Identità dell'utente dell'applicazione in uso.</param>
		/// <param name="itemId">Item dell’Azienda alla quale rivolgere la chiamata.</param>
		/// <param name="targetEnvironmnetType">Determina se la valutazione è verso l'ambiente di produzione o di test.</param>
		public CompanyRegistries(UserIdentity userIdentity, string itemId, TargetEnvironmnetType targetEnvironmnetType)
		{
			// The environment is resolved to a fixed base address before the shared initialisation
			// runs.
			string registryBaseEndpoint = GetRegistryApiBaseUrl(targetEnvironmnetType);
			this.Initialize(userIdentity, itemId, registryBaseEndpoint);
		}
		private static string GetRegistryApiBaseUrl(TargetEnvironmnetType targetEnvironmnetType)
		{
			// Test is the default, so any value other than Production, including an undefined one,
			// goes to the test service.
			string baseEndpoint = "https://registry-read-test.example/api/v3";
			if(targetEnvironmnetType == TargetEnvironmnetType.Production)
			{
				baseEndpoint = "https://registry-read.example/api/v3";
			}
			return baseEndpoint;
		}

		/// <summary>
		/// Inizializza una nuova instanza di <see cref="CompanyRegistries"/>.
		/// </summary>
		/// <param name="userIdentity">Identità dell'utente dell'applicazione in uso.</param>
		/// <param name="itemId">Item dell’Azienda alla quale rivolgere la chiamata.</param>
		/// <param name="registryBaseEndpoint">Endpoint base per le chiamate ai servizi esposti dallo strumento Registry.</param>
		public CompanyRegistries(UserIdentity userIdentity, string itemId, string registryBaseEndpoint)
		{
			this.Initialize(userIdentity, itemId, registryBaseEndpoint);
		}
		private void Initialize(UserIdentity userIdentity, string itemId, string registryBaseEndpoint)
		{
			this.userIdentity = userIdentity;
			this.itemId = itemId;
			// One RestClient per instance, reused by every lookup made through it.
			this.clientRegistry = new RestClient(registryBaseEndpoint);
		}

		#endregion

		#region Methods

		CompanyRegistry ICompanyRegistries.GetCompanyRegistryByFiscalId(string fiscalId)
		{
			RestRequest request = CreateCompanyRegistryRequest(fiscalId);

			// *** REST SERVICE CALL ***
			RestSharpLogger.WriteRequest(this.clientRegistry, request);
			// Execute does not throw on HTTP errors; failures are read from the response status
			// below.
			IRestResponse response = this.clientRegistry.Execute(request);
			RestSharpLogger.WriteResponse(response);



			// Only 200 and 202 count as success; any other status, including a network failure
			// with status 0, goes to the error branch.
			if (IsResponseOk(response))
			{
				// *** TRANSLATIONS ***
				var companyRegistries = RegistriesResponseTranslator.TranslateRegistriesResponse(RegistriesResponse.FromJson(response.Content));

				// With several matches only the first one is returned; an empty list becomes an
				// exception that names the fiscal id.
				if (companyRegistries.Count() > 0)
				{
					return companyRegistries.First();
				}
				else
				{
					throw new Exception("Identificativo fiscale [" + fiscalId + "] non trovato su LorbeZo");
				}
			}
			else
			{
				// The error is logged before it is thrown, so callers see it both in the log and
				// as an exception.
				var error = DTO.Error.GetExeption(response);
				Diagnostic.Logger.Instance.WriteError(error);
				throw error;
			}
		}
		private RestRequest CreateCompanyRegistryRequest(string fiscalId)
		{
			RestRequest request = new RestRequest("/items", Method.GET);
			this.AddHeaderParameters(request, "application/hal+json");
			// The lookup is limited to Italian tax region, whatever the fiscal id is.
			request.AddQueryParameter("identifier.taxId", fiscalId);
			request.AddQueryParameter("identifier.taxRegion", "IT");
			request.AddQueryParameter("packageType", "BASE");
			// Only the first page of up to 20 items is requested.
			request.AddQueryParameter("pagination.itemsPerPage", "20");
			request.AddQueryParameter("pagination.pageNumber", "0");
			return request;
		}
		private void AddHeaderParameters(RestRequest request, string acceptFormat)
		{
			request.AddHeader("Accept", acceptFormat);
			// The token is sent as given; the code does not check that it is present.
			request.AddHeader("Authorization", "Bearer " + this.userIdentity.Token);
			request.AddHeader("User-Agent", this.userIdentity.ApplicationIdentity.UserAgent);
			request.AddHeader("X-App-Name", this.userIdentity.ApplicationIdentity.ApplicationCode);
			request.AddHeader("X-App-Version", this.userIdentity.ApplicationIdentity.ApplicationVersion);
			request.AddHeader("X-User-ID", this.userIdentity.UserId);
			request.AddHeader("X-Item-ID", this.itemId);
			// Request and correlation ids are generated separately, so they never share a value
			// within one call.
			request.AddHeader("X-Request-ID", UID.Generate());
			request.AddHeader("X-Correlation-ID", UID.Generate());
		}
		private bool IsResponseOk(IRestResponse response)
		{
			return response.StatusCode == HttpStatusCode.OK ||
					response.StatusCode == HttpStatusCode.Accepted;
		}

		#endregion
	}
}
