/*
 * Contracts for a pluggable data source. A factory creates the provider, and SetConnectionData
 * hands it connection information. The provider then serves agents, customers, companies,
 * contacts, leads, logs, client credentials and user lookups.
 */
using System;
using System.Collections.Generic;

namespace ObraTia.EasyCrm.Core
{
   
    public interface IDataProviderFactory
    {
        IDataProvider CreateDataProvider();

    }

    public interface IDataProvider
    {
        bool IsEasyCrmEnabled();

        /// <summary>
        /// Connection information arrives as a single string, and its format is up to the
        /// implementation.
        /// </summary>
        void SetConnectionData(string ci);


        List<Agent> AgentsList();

        List<Customer> GetAgentsCustomers(List<Agent> selectedAgents);

        List<Company> GetCompaniesList(List<Agent> selectedAgents, bool force);

        List<Contact> GetContactsList(Company c);

        List<Company> GetLeadsListAlsoWithOutAgent();

        bool GetLead(string cod_anag);

        bool SaveClientSettings(string username, string pwd, string key);

        ClientCredential LoadClientSettings();

        void AddLog(int lead, DateTime start, DateTime end, string descr, string codAge);

        DateTime LastUpdate();

        List<LogEntry> GetLogs();

        string GetUserApplication(string userdb);

        bool UserExitsInDB(string username);

        bool UserExitsInEasyCRM(string usename);
    }

   
}
