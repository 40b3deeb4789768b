/*
 * Holds process-wide settings for calling the CRM web API: a settable client plus static fields
 * for the service address, service-profile credentials, application name, SDK version and API key.
 * Every member is static and writable with no locking, so any code can read or replace these
 * values, and code that uses Client depends on something having assigned it first.
 */
using SolraDex.EasyCRM.EasyLink.Contracts;
using System;
using System.Configuration;

namespace SolraDex.EasyCRM.EasyLink
{
    public static class Globals
    {
        #region Static Members

        /// <summary>
        /// Client per le chiamate Web Api.
        /// </summary>
        public static IWebApiClient Client
        {
            // Client has no initializer, so it stays null until some caller sets it.
            get;
            set;
        }

        /// <summary>
        /// Indirizzo del servizio: the appSettings key Crm.WebServiceAddress when set (ending
        /// with /), else the fixed address.
        /// </summary>
        public static Uri WebServiceAddress = new Uri(ConfigurationManager.AppSettings["Crm.WebServiceAddress"] ?? "https://api.crm-service.example/");

        /// <summary>
        /// Username del profilo di servizio.
        /// </summary>
        public static string Username = "";

        /// <summary>
        /// Password del profilo di servizio.
        /// </summary>
        public static string Password = "";

        /// <summary>
        /// Applicazione accedente a easy crm.
        /// </summary>
        public static string ApplicationName = "ALRILIXClient";

        /// <summary>
        /// Version of WebApi SDK.
        /// </summary>
        public static string WebApiVersion = "latest";

        /// <summary>
        /// Api Key per le chiamate delle API
        /// </summary>
        public static string ApiKey = "";

        #endregion
    }
}
