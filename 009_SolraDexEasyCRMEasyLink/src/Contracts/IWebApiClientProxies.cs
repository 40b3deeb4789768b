/*
 * Contracts of the per-controller proxies: the options every authenticated proxy carries, the
 * record operations shared by every business-object controller, and the searches some
 * controllers add. The classes in Implementors.Proxies implement them.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using SolraDex.EasyCRM.EasyLink.Contracts.BusinessObjects;
using SolraDex.EasyCRM.EasyLink.DataModels;

namespace SolraDex.EasyCRM.EasyLink.Contracts.Proxies
{
    /// <summary>
    /// Options can be set, and the companies and contacts proxies pass the current Options into
    /// every request, so replacing it affects only the calls made after the change.
    /// </summary>
    public interface IWebApiClientAuthenticatedProxy
    {
        IWebApiClientOptions Options { get; set; }
    }

    /// <summary>
    /// Every business-object proxy joins these options with a Controller name.
    /// </summary>
    public interface IWebApiClientBusinessObjectProxy : IWebApiClientAuthenticatedProxy, IBusinessObjectController
    {
        /// <summary>
        /// The defaults skip 0 and top 100 ask for the first page; callers move to the next page by
        /// raising skip by top.
        /// </summary>
        Task<long[]> GetAllIdsModifiedSince(DateTime from, int skip = 0, int top = 100);
        Task<JArray> GetAllItemsModifiedSince(DateTime from, int skip = 0, int top = 100, params string[] fields);
        Task<JObject> Get(long itemId);
        Task<long> Create(JObject item);
        Task<long> Update(JObject item);
        /// <summary>
        /// Mode defaults to DeleteMode.Unspecified, whose value 0 is the only member DeleteMode
        /// declares.
        /// </summary>
        Task<bool> Delete(long id, DeleteMode mode = DeleteMode.Unspecified);
        Task<DeleteMode[]> GetDeleteModes();
        /// <summary>
        /// The three external-reference methods leave out deleted records by default; pass false to
        /// include them. One reference can match several ids, which is why an array comes back.
        /// </summary>
        Task<long[]> FindIdsByExternalReference(string externalReference, bool excludeDeletedItems = true);
        Task<JObject> GetItemByExternalReference(string externalReference, bool excludeDeletedItems = true);
        Task<bool> DeleteByExternalReference(string externalReference, bool excludeDeletedItems = true, DeleteMode mode = DeleteMode.Unspecified);
        /// <summary>
        /// The mapped and not-mapped lookups share the same optional date, deleted-item flag and
        /// paging parameters; the item variants also take a params list of field names.
        /// </summary>
        Task<long[]> GetMappedIds(DateTime? minimumLastModifiedDate = null, bool excludeDeletedItems = true, int skip = 0, int top = 100);
        Task<long[]> GetNotMappedIds(DateTime? minimumLastModifiedDate = null, bool excludeDeletedItems = true, int skip = 0, int top = 100);
        Task<JArray> GetMappedItems(DateTime? minimumLastModifiedDate = null, bool excludeDeletedItems = true, int skip = 0, int top = 100, params string[] fields);
        Task<JArray> GetNotMappedItems(DateTime? minimumLastModifiedDate = null, bool excludeDeletedItems = true, int skip = 0, int top = 100, params string[] fields);
        /// <summary>
        /// Map and Unmap each take both the client-side string id and the numeric CRM id of the
        /// link.
        /// </summary>
        Task Map(string clientId, long crmId);
        Task Unmap(string clientId, long crmId);
    }

    /// <summary>
    /// Anagraphic lookup tables add only a search on description; the seven empty interfaces below
    /// give IWebApiClient a separate typed property for each table.
    /// </summary>
    public interface IWebApiClientAnagraphicProxy : IWebApiClientBusinessObjectProxy
    {
        Task<long[]> FindIdsByDescription(string description, int skip = 0, int top = 100);
    }

    public interface IWebApiClientAnagraphicCompanyTypesProxy : IWebApiClientAnagraphicProxy { }
    public interface IWebApiClientAnagraphicIndustriesProxy : IWebApiClientAnagraphicProxy { }
    public interface IWebApiClientAnagraphicInterestsProxy : IWebApiClientAnagraphicProxy { }
    public interface IWebApiClientAnagraphicPrioritiesProxy : IWebApiClientAnagraphicProxy { }
    public interface IWebApiClientAnagraphicRatingsProxy : IWebApiClientAnagraphicProxy { }
    public interface IWebApiClientAnagraphicSourcesProxy : IWebApiClientAnagraphicProxy { }
    public interface IWebApiClientAnagraphicStatusesProxy : IWebApiClientAnagraphicProxy { }

    public interface IWebApiClientBusinessRolesProxy : IWebApiClientBusinessObjectProxy
    {
        Task<long[]> FindIdsByName(string name, int skip = 0, int top = 100);
    }

    /// <summary>
    /// Zones can be searched by code, by description or by parent zone id, and each search returns
    /// one page of ids.
    /// </summary>
    public interface IWebApiClientZoneProxy : IWebApiClientBusinessObjectProxy
    {
        Task<long[]> FindIdsByCode(string code, int skip = 0, int top = 100);
        Task<long[]> FindIdsByDescription(string description, int skip = 0, int top = 100);
        Task<long[]> FindIdsByParentId(long parentZoneId, int skip = 0, int top = 100);
    }

    public interface IWebApiClientCompaniesProxy : IWebApiClientBusinessObjectProxy
    {
        /// <summary>
        /// Companies run this as a SearchIds request filtered on code equal to the given text,
        /// ordered by id descending, with top and skip sent as $top and $skip. Single quotes are
        /// doubled before URL escaping, and a null code becomes an empty filter value. For example,
        /// skip 100 with top 100 returns the second hundred ids.
        /// </summary>
        Task<long[]> FindIdsByCode(string code, int skip = 0, int top = 100);
    }

    public interface IWebApiClientContactsProxy : IWebApiClientBusinessObjectProxy
    {
        /// <summary>
        /// Contacts send the same query as companies, but to the Contacts controller.
        /// </summary>
        Task<long[]> FindIdsByCode(string code, int skip = 0, int top = 100);
    }

    public interface IWebApiClientUsersProxy : IWebApiClientBusinessObjectProxy
    {
        /// <summary>
        /// Unlike the other paged methods, skip and top have no defaults here, so both must be
        /// passed.
        /// </summary>
        Task<JArray> GetAllUsers(int skip, int top);
        Task<JObject> GetMe();
    }

    /// <summary>
    /// These six controllers add nothing to the shared record operations.
    /// </summary>
    public interface IWebApiClientFreeFieldsDefinitionsProxy : IWebApiClientBusinessObjectProxy { }
    public interface IWebApiClientLeadsProxy : IWebApiClientBusinessObjectProxy { }
    public interface IWebApiClientListsProxy : IWebApiClientBusinessObjectProxy { }
    public interface IWebApiClientPrivacyTypesProxy : IWebApiClientBusinessObjectProxy { }
    public interface IWebApiClientTagsProxy : IWebApiClientBusinessObjectProxy { }
    public interface IWebApiClientContactCategoriesProxy : IWebApiClientBusinessObjectProxy { }
}
