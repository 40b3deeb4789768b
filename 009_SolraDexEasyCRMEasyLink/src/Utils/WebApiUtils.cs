/*
 * Builds the absolute address of one service endpoint by appending api, version and controller
 * segments, then optional level-of-detail, action, key and query parts, and resolving that
 * relative path against the base address. Every required argument is checked before the path is
 * built.
 */
using System;

namespace SolraDex.EasyCRM.EasyLink.Utils
{
    /// <summary>
    /// WebAPI utilities
    /// </summary>
    public static class WebApiUtils
    {
        /// <summary>
        /// Compose an absolute URI targeting an API Version, Controller and an optional route data list, querystring, and a LevelOfDetail value (which is a specific value contained in the 'LevelsOfDetail' classes of each DataModel)
        /// </summary>
        /// <param name="webServiceAddress">Base Address</param>
        /// <param name="version">WebApi Version string (which is the name of the related API Version area path, without heading and/or trailing separators)</param>
        /// <param name="controllerName">Name of the target controller (which is the full name of the class, so for example "Companies" or "Leads" etc.)</param>
        /// <param name="levelOfDetail">Optional LevelOfDetail path (which are defined within each DataModel)</param>
        /// <param name="action">Optional Action path (e.g. "Contacts" if using the URI to query the List of Contacts within a Company)</param>
        /// <param name="pk">Optional PrimaryKey path (e.g. Id) when addressing a single record</param>
        /// <param name="querystring">Optional Querystring</param>
        /// <returns></returns>
        public static Uri GetServiceUri(Uri webServiceAddress, string version, string controllerName, string levelOfDetail = null, string action = null, string pk = null, string querystring = null)
        {
            if (webServiceAddress == null)
            {
                throw new ArgumentNullException(nameof(webServiceAddress));
            }
            if (!webServiceAddress.IsAbsoluteUri)
            {
                throw new ArgumentException(nameof(webServiceAddress) + " must be an absolute URI", nameof(webServiceAddress));
            }

            if (string.IsNullOrWhiteSpace(version))
            {
                throw new ArgumentException("Version name cannot be null or whitespace.", nameof(version));
            }

            if (string.IsNullOrWhiteSpace(controllerName))
            {
                throw new ArgumentException("Controller name cannot be null or whitespace.", nameof(controllerName));
            }

            // Segments are added in a fixed order; for example, version v10, controller Companies,
            // key 42 and query $top=5 give api/v10/Companies/42?$top=5.
            string absolutePathService = "api/" + version + "/" + controllerName;

            // Unlike the other optional parts, only null skips the level of detail, so an empty
            // string still adds a slash segment.
            if (levelOfDetail != null)
            {
                absolutePathService += $"/{levelOfDetail}";
            }

            if (!string.IsNullOrWhiteSpace(action))
            {
                absolutePathService += $"/{action}";
            }

            if (!string.IsNullOrWhiteSpace(pk))
            {
                absolutePathService += $"/{pk}";
            }

            if (!string.IsNullOrWhiteSpace(querystring))
            {
                // The query string is expected without a leading question mark; one passed with it
                // ends up with two.
                absolutePathService += "?" + querystring;
            }

            // The path is resolved by Uri rules: when the base path ends with a slash its segments
            // are kept, otherwise its last segment is replaced, and any query on the base is
            // dropped.
            var uri = new Uri(webServiceAddress, absolutePathService);

            return uri;
        }
    }
}
