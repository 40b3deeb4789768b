/*
 * Builds a data provider through a factory found by class name and instance name, and sets its
 * connection string once, all in the constructor. The provider is then only readable.
 * UserExitsInDB searches the provider's agent list for an e-mail address.
 */
using System;
using System.Collections.Generic;
using ObraTia.EasyCrm.Core;
using ObraTia.EasyCrm.Core.Fwk;
using static ObraTia.EasyCrm.Core.CrmEnum;

namespace SolraDex.EasyCRM.EasyLink.WPF
{
    public class BuilderDataProvider
    {

        private IDataProvider dataProvider;

        public BuilderDataProvider(string connection, string className, string factoryInstance)
        {
            Singleton<EasyCrmLog4netAdapter>.Instance.AddInfo("Assembly", "Creating Factory.");
            // The steps run in order: create the factory, then the provider, then set its
            // connection, so the provider is configured before anyone can read it.
            IDataProviderFactory dataProviderFactory = (IDataProviderFactory)FactoryHelper.CreateObjectInstance(className, factoryInstance);
            Singleton<EasyCrmLog4netAdapter>.Instance.AddInfo("Assembly", "Creating DataProvider.");
            dataProvider = dataProviderFactory.CreateDataProvider();
            dataProvider.SetConnectionData(connection);
        }
      
        public IDataProvider DataProvider
        {
            get { return dataProvider; }
        }

        /// <summary>
        /// Returns the zero-based position of the first agent whose e-mail matches, or -1. For
        /// example, a match on the third agent returns 2.
        /// </summary>
        public int UserExitsInDB(string username)
        {

            List<Agent> agentsList = dataProvider.AgentsList();
            int indice = -1;           
            foreach (Agent agent in agentsList)
            {
                indice=indice + 1;
                // Agents with a null e-mail are skipped. The agent's e-mail is lowercased and
                // trimmed, but username is only lowercased, so username must carry no surrounding
                // spaces to match.
                if (agent.Email != null && agent.Email.ToLower().Trim().Equals(username.ToLower().ToString()))
                {

                    return indice;
                }
            }              
            return -1;


        }

      
    }
}
