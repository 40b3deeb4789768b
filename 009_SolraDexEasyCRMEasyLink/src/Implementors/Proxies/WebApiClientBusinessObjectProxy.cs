/*
 * Provides the record operations shared by every business object endpoint, with each subclass
 * choosing only the controller name that heads the request path. Every method builds a service URI
 * from that controller, an action name and optional key or query string, then hands the URI, HTTP
 * method, application name, options and current token container to one shared request helper and
 * returns its decoded result. Date-based searches send OData-style filter, order and paging
 * parameters in the query string, while the mapped and unmapped searches send the same kind of
 * paging and filter values as a JSON body in a POST. Map and Unmap tie a record id to an
 * identifier from the outside system or remove that link.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.Contracts.Proxies;
using SolraDex.EasyCRM.EasyLink.DataModels;
using SolraDex.EasyCRM.EasyLink.Utils;

namespace SolraDex.EasyCRM.EasyLink.Implementors.Proxies
{
    /// <summary>
    /// Gets a proxy for <see cref="IWebApiClient"/> that works on generic BO controller.
    /// </summary>
    public abstract class WebApiClientBusinessObjectProxy : WebApiClientAuthenticatedProxy, IWebApiClientBusinessObjectProxy
    {
        /// <summary>
        /// BO controller.
        /// </summary>
        public abstract string Controller { get; }

        /// <summary>
        /// Creates a new proxy.
        /// </summary>
        /// <param name="clientAuthentication"></param>
        protected WebApiClientBusinessObjectProxy(IWebApiClientAuthentication clientAuthentication) : base(clientAuthentication)
        {

        }

        /// <summary>
        /// BO search ids by datetime.
        /// </summary>
        public async Task<long[]> GetAllIdsModifiedSince(DateTime from, int skip = 0, int top = 100)
        {
            // The date is turned into its OData literal by the shared helper so the filter below
            // can compare it with lastModifiedDate.
            var formattedFrom = ODataUtils.ToOData(from);

            // Results are newest first and paged by skip and top: with top 100 and skip 200 the
            // call returns the third block of 100 ids. Callers page by raising skip by top until a
            // short or empty page comes back.
            var querystring = $"$filter=lastModifiedDate ge {formattedFrom}&$orderby=lastModifiedDate desc&$top={top}&$skip={skip}";

            // The token container is fetched at call time, so a token renewed on the shared
            // authentication object is picked up on the next request.
            return await HttpUtils.ExecuteRequest<long[]>(GetServiceUri(Controller, null, "SearchIds", querystring: querystring), HttpMethod.Get, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer());
        }

        /// <summary>
        /// BO search items by datetime.
        /// </summary>
        public async Task<JArray> GetAllItemsModifiedSince(DateTime from, int skip = 0, int top = 100, params string[] fields)
        {
            var formattedFrom = ODataUtils.ToOData(from);

            // Same filter and paging as the id search, with a field selection added; its text is
            // appended straight after the skip value with no separator added here, so any
            // separator must come from the select helper.
            var querystring = $"$filter=lastModifiedDate ge {formattedFrom}&$orderby=lastModifiedDate desc&$top={top}&$skip={skip}{ODataUtils.ToODataSelect(fields, true)}";

            // Uses the Search action instead of SearchIds, so whole records come back as a JSON
            // array, limited to the selected fields.
            return await HttpUtils.ExecuteRequest<JArray>(GetServiceUri(Controller, null, "Search", querystring: querystring), HttpMethod.Get, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer());
        }

        /// <summary>
        /// Retrieves a BO item.
        /// </summary>
        public async Task<JObject> Get(long itemId)
        {
            // The id goes in the key position of the URI, after the Get action.
            return await HttpUtils.ExecuteRequest<JObject>(GetServiceUri(Controller, null, "Get", pk: itemId.ToString()), HttpMethod.Get, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer());
        }

        /// <summary>
        /// Creates or modifies a BO item.
        /// </summary>
        public async Task<long> Create(JObject item)
        {
            // Posts the record to the controller root and returns the long id the server sends
            // back.
            return await HttpUtils.ExecuteRequest<long>(GetServiceUri(Controller), HttpMethod.Post, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer(), payload: item);
        }

        /// <summary>
        /// Creates or modifies a BO item.
        /// </summary>
        public async Task<long> Update(JObject item)
        {
            // Same URI and body as Create; only the HTTP method differs, which is how the server
            // tells an update from a create.
            return await HttpUtils.ExecuteRequest<long>(GetServiceUri(Controller), HttpMethod.Put, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer(), payload: item);
        }

        /// <summary>
        /// Delete, if exists, the BO with ID [id] or all BO with RIFESTERNO [id].
        /// </summary>
        public async Task<bool> Delete(long id, DeleteMode mode = DeleteMode.Unspecified)
        {
            // Positional arguments: no level of detail and no action, the id as the key and the
            // mode sent as its integer value, so renumbering the DeleteMode members would change
            // what the server receives.
            return await HttpUtils.ExecuteRequest<bool>(GetServiceUri(Controller, null, null, id.ToString(), $"mode={(int)mode}"), HttpMethod.Delete, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer());
        }

        /// <summary>
        /// BO get available deletion modes.
        /// </summary>
        public async Task<DeleteMode[]> GetDeleteModes()
        {
            // The returned modes are the values worth passing to Delete and
            // DeleteByExternalReference for this controller.
            return await HttpUtils.ExecuteRequest<DeleteMode[]>(GetServiceUri(Controller, null, "GetBoDeleteModes"), HttpMethod.Get, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer());
        }

        /// <summary>
        /// Gets the CRM BO Ids of items matching external reference.
        /// </summary>
        /// <param name="externalReference">The external reference.</param>
        /// <param name="excludeDeletedItems">If set to <c>true</c> all 'deleted' items are filtered off.</param>
        /// <returns>The array of CRM Bo ids matching external reference.</returns>
        public async Task<long[]> FindIdsByExternalReference(string externalReference, bool excludeDeletedItems = true)
        {
            // The boolean is written through string interpolation, so true goes out as
            // excludeDeletedItems=True.
            return await HttpUtils.ExecuteRequest<long[]>(GetServiceUri(Controller, null, "SearchIdsByExternalReference", querystring: $"externalReference={Uri.EscapeDataString(externalReference ?? string.Empty)}&excludeDeletedItems={excludeDeletedItems}"), HttpMethod.Get, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer());
        }

        /// <summary>
        /// Gets the CRM BO item matching external reference.
        /// </summary>
        /// <param name="externalReference">The external reference.</param>
        /// <param name="excludeDeletedItems">If set to <c>true</c> all 'deleted' items are filtered off.</param>
        /// <returns>The CRM Bo item matching external reference.</returns>
        public async Task<JObject> GetItemByExternalReference(string externalReference, bool excludeDeletedItems = true)
        {
            // Returns a single record rather than an array of ids, through the
            // GetByExternalReference action.
            return await HttpUtils.ExecuteRequest<JObject>(GetServiceUri(Controller, null, "GetByExternalReference", querystring: $"externalReference={Uri.EscapeDataString(externalReference ?? string.Empty)}&excludeDeletedItems={excludeDeletedItems}"), HttpMethod.Get, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer());
        }

        /// <summary>
        /// Deletes the CRM BO item matching external reference.
        /// </summary>
        /// <param name="externalReference">The external reference.</param>
        /// <param name="excludeDeletedItems">If set to <c>true</c> all 'deleted' items are filtered off.</param>
        /// <param name="mode">The deletion mode to use (if available).</param>
        /// <returns>Returns true if the item was successfully deleted or did not exist; false otherwise.</returns>
        public async Task<bool> DeleteByExternalReference(string externalReference, bool excludeDeletedItems = true, DeleteMode mode = DeleteMode.Unspecified)
        {
            // Sends the reference, the deleted-item flag and the integer mode together in the
            // query string of a DELETE request.
            return await HttpUtils.ExecuteRequest<bool>(GetServiceUri(Controller, null, "DeleteByExternalReference", querystring: $"externalReference={Uri.EscapeDataString(externalReference ?? string.Empty)}&excludeDeletedItems={excludeDeletedItems}&mode={(int)mode}"), HttpMethod.Delete, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer());
        }

        /// <summary>
        /// Gets the Crm BO items Ids that are mapped to an external reference Id (client Id).
        /// </summary>
        /// <param name="minimumLastModifiedDate">The minimum last modified date, used as lower bound for the search on the BO items 'LastModifiedDate' field (if filled).</param>
        /// <param name="excludeDeletedItems">If false, 'deleted' items will also be returned (EasyLink_DebugMode level only).</param>
        /// <param name="skip">The amount of items to skip in paged result set.</param>
        /// <param name="top">The amount of items to return in paged result set.</param>
        /// <returns>The array of CRM Ids directly mapped to a client id (Id export), or an empty array if none of those could be found.</returns>
        public async Task<long[]> GetMappedIds(DateTime? minimumLastModifiedDate = null, bool excludeDeletedItems = true, int skip = 0, int top = 100)
        {
            // Paging and the optional date go in a JSON body rather than the query string; the
            // anonymous object's property names become the body field names, so renaming one
            // changes the request.
            return await HttpUtils.ExecuteRequest<long[]>(GetServiceUri(Controller, null, "GetIdsMappedByExternalReference"), HttpMethod.Post, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer(),
                payload: new
                {
                    skip = skip,
                    top = top,
                    excludeDeletedItems = excludeDeletedItems,
                    minimumLastModifiedDate = minimumLastModifiedDate
                });
        }

        /// <summary>
        /// Gets the Crm BO items Ids that are not mapped to an external reference Id (client Id).
        /// </summary>
        /// <param name="minimumLastModifiedDate">The minimum last modified date, used as lower bound for the search on the BO items 'LastModifiedDate' field (if filled).</param>
        /// <param name="excludeDeletedItems">If false, 'deleted' items will also be returned (EasyLink_DebugMode level only).</param>
        /// <param name="skip">The amount of items to skip in paged result set.</param>
        /// <param name="top">The amount of items to return in paged result set.</param>
        /// <returns>The array of CRM Ids not directly mapped to a client id (Id export), or an empty array if none of those could be found.</returns>
        public async Task<long[]> GetNotMappedIds(DateTime? minimumLastModifiedDate = null, bool excludeDeletedItems = true, int skip = 0, int top = 100)
        {
            // Same body as GetMappedIds; only the action name differs, selecting records that have
            // no outside identifier.
            return await HttpUtils.ExecuteRequest<long[]>(GetServiceUri(Controller, null, "GetIdsNotMappedByExternalReference"), HttpMethod.Post, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer(),
                payload: new
                {
                    skip = skip,
                    top = top,
                    excludeDeletedItems = excludeDeletedItems,
                    minimumLastModifiedDate = minimumLastModifiedDate
                });
        }

        /// <summary>
        /// Gets the Crm BO items that are mapped to an external reference Id (client Id).
        /// </summary>
        /// <param name="minimumLastModifiedDate">The minimum last modified date, used as lower bound for the search on the BO items 'LastModifiedDate' field (if filled).</param>
        /// <param name="excludeDeletedItems">If false, 'deleted' items will also be returned (EasyLink_DebugMode level only).</param>
        /// <param name="skip">The amount of items to skip in paged result set.</param>
        /// <param name="top">The amount of items to return in paged result set.</param>
        /// <param name="fields">The BO fields to be returned for each item.</param>
        /// <returns>The array of CRM BO items directly mapped to a client id (Id export), or an empty array if none of those could be found.</returns>
        public async Task<JArray> GetMappedItems(DateTime? minimumLastModifiedDate = null, bool excludeDeletedItems = true, int skip = 0, int top = 100, params string[] fields)
        {
            // The field list is joined into one comma-separated select value; because params
            // passes an empty array when no fields are given, select is null only when the caller
            // passes null explicitly.
            return await HttpUtils.ExecuteRequest<JArray>(GetServiceUri(Controller, null, "GetItemsMappedByExternalReference"), HttpMethod.Post, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer(),
                payload: new
                {
                    skip = skip,
                    top = top,
                    excludeDeletedItems = excludeDeletedItems,
                    minimumLastModifiedDate = minimumLastModifiedDate,
                    select = fields?.ToCsv(",", false, false).ToString()
                });
        }

        /// <summary>
        /// Gets the Crm BO items that are not mapped to an external reference Id (client Id).
        /// </summary>
        /// <param name="minimumLastModifiedDate">The minimum last modified date, used as lower bound for the search on the BO items 'LastModifiedDate' field (if filled).</param>
        /// <param name="excludeDeletedItems">If false, 'deleted' items will also be returned (EasyLink_DebugMode level only).</param>
        /// <param name="skip">The amount of items to skip in paged result set.</param>
        /// <param name="top">The amount of items to return in paged result set.</param>
        /// <param name="fields">The BO fields to be returned for each item.</param>
        /// <returns>The array of CRM BO items not directly mapped to a client id (Id export), or an empty array if none of those could be found.</returns>
        public async Task<JArray> GetNotMappedItems(DateTime? minimumLastModifiedDate = null, bool excludeDeletedItems = true, int skip = 0, int top = 100, params string[] fields)
        {
            // Mirror of GetMappedItems with the action for records that have no outside
            // identifier.
            return await HttpUtils.ExecuteRequest<JArray>(GetServiceUri(Controller, null, "GetItemsNotMappedByExternalReference"), HttpMethod.Post, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer(),
                payload: new
                {
                    skip = skip,
                    top = top,
                    excludeDeletedItems = excludeDeletedItems,
                    minimumLastModifiedDate = minimumLastModifiedDate,
                    select = fields?.ToCsv(",", false, false).ToString()
                });
        }

        /// <summary>
        /// Maps an EasyLink item id to a Crm BO item id.
        /// </summary>
        /// <param name="clientId">The client id, or null (only if the CrmId has already been mapped to a client Id) to be assigned to the item.</param>
        /// <param name="crmId">The CRM id of an existing item to be mapped.</param>
        public async Task Map(string clientId, long crmId)
        {
            // A GET with no result; a null clientId interpolates as an empty string, giving
            // externalReference=&internalItemId=5 for record 5.
            await HttpUtils.ExecuteRequest(GetServiceUri(Controller, null, "MapByExternalReference", querystring: $"externalReference={Uri.EscapeDataString(clientId ?? string.Empty)}&internalItemId={crmId}"), HttpMethod.Get, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer());
        }

        /// <summary>
        /// Unmaps a client Id from a Crm BO item Id.
        /// </summary>
        /// <param name="clientId">The client id to be unmapped.</param>
        /// <param name="crmId">The CRM id of an existing item to be unmapped from this EasyLink item.</param>
        public async Task Unmap(string clientId, long crmId)
        {
            // Same query shape as Map, sent to the unmap action.
            await HttpUtils.ExecuteRequest(GetServiceUri(Controller, null, "UnmapByExternalReference", querystring: $"externalReference={Uri.EscapeDataString(clientId ?? string.Empty)}&internalItemId={crmId}"), HttpMethod.Get, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer());
        }
    }
}
