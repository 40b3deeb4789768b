/*
 * Reads customers, leads, contacts and sales agents from the accounting database and maps them to
 * CRM entities through DataMapper. It also logs export runs, checks the CRM module licence and
 * stores the encrypted CRM credentials. Every method opens its own SqlConnection from _dbCi and
 * disposes it before returning. _companyName must be set first by the
 * IDataProvider.SetConnectionData implementation, because most queries filter or log by it.
 * Exports are incremental: the latest dat_fine row in TS_AZIENDE_CRM_INVII for an agent, or for
 * 'ALL', is the watermark. Rows changed after that watermark are selected, and AddLog then writes
 * the new watermark.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObraTia.EasyCrm.Core;
using ObraTia.EasyCrm.Core.DataLayer;
using ObraTia.EasyCrm.Alrilix.AlrilixConnection;
using System.Data.SqlClient;
using ObraTia.EasyCrm.Core.DataLayer.DAL;
using ObraTia.EasyCrm.Alrilix.Dto;

using ObraTia.EasyCrm.Core.Config;
using ObraTia.EasyCrm.Core.Fwk;

namespace ObraTia.EasyCrm.Alrilix
{
    public class AlrilixEasyCrmDataProvider : IDataProvider
    {
        /// <summary>
        /// Module code counted in TS_MODULAZI by IsEasyCrmEnabled for the current company.
        /// </summary>
        private const string easyCrmModuleName = "TSCRM";

        #region IDataProvider Members 

        /// <summary>
        /// Connection info produced by SetConnectionData; every query builds a fresh SqlConnection
        /// from it.
        /// </summary>
        public ConnectionInfo _dbCi;
        /// <summary>
        /// Second underscore-separated part of the database name, used as cod_azienda in licence,
        /// credential and log tables.
        /// </summary>
        private string _companyName;

        public List<Customer> GetAgentsCustomers(List<Agent> selectedAgents)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the contacts of company c, matched on cod_anagra = c.code, or null when c is
        /// null; each contact gets a Phones array built from its four phone fields.
        /// </summary>
        public List<Contact> GetContactsList(Company c)
        {
            if(c != null)
            {
                // A contact with no dat_obsoleto counts as never obsolete, because the ISNULL
                // substitutes a far-future date; region and country names come from correlated TOP
                // 1 subqueries on the locality and country codes.
                var sql = @"SELECT des_cogn,des_nome,ISNULL(des_titolo,'') AS des_titolo,des_note,ISNULL(des_qualifica,'') as des_qualifica,des_contatto,dat_nasc,des_indir_res,cod_cap_res,des_localita_res,sig_prov_res,des_email1,(SELECT TOP 1 des_regione from CA_REGIONE INNER JOIN CA_LOCALITA ON CA_REGIONE.cod_regione = CA_LOCALITA.cod_regione where cod_localita=cod_localita_res) as des_region_res,(select top 1 des_naz from CA_NAZIONI where cod_naz=cod_naz_res) as des_naz,sig_tel,  sig_tel1, sig_tel2, sig_fax1,guid_contatto FROM CA_CONTATTI LEFT JOIN CA_TITOLO ON CA_CONTATTI.cod_titolo = CA_TITOLO.cod_titolo LEFT JOIN CA_QUALIFICHE ON CA_CONTATTI.cod_qualifica = CA_QUALIFICHE.cod_qualifica WHERE CA_CONTATTI.cod_anagra = @P0 AND ISNULL(CA_CONTATTI.dat_obsoleto, cast('01/01/9999' as date)) > Getdate() ";
                using(SqlConnection dbCi = SqlConnectionBuilder.BuildConnection(_dbCi))
                {
                    var contacts = EDAL.ReadEntityRows<AlrilixContact>(sql, new[] { c.code }, dbCi);

                    foreach(var contact in contacts)
                    {
                        // Phones is only assigned when at least one number is present, so a
                        // contact without numbers keeps whatever the mapper or constructor gives
                        // it.
                        if(!string.IsNullOrEmpty(contact.TelefonoPrincipale) || !string.IsNullOrEmpty(contact.TelefonoSecondario) || !string.IsNullOrEmpty(contact.Cellulare) || !string.IsNullOrEmpty(contact.Fax))
                        {
                            var listPhones = new List<Phone>();

                            if(!string.IsNullOrEmpty(contact.TelefonoPrincipale))
                            {
                                var phone = new Phone() { DisplayNumber = contact.TelefonoPrincipale, Number = contact.TelefonoPrincipale, Note = string.Empty, SubType = 0, MacroType = 0 };
                                listPhones.Add(phone);
                            }

                            if(!string.IsNullOrEmpty(contact.TelefonoSecondario))
                            {
                                var phone = new Phone() { DisplayNumber = contact.TelefonoSecondario, Number = contact.TelefonoSecondario, Note = string.Empty, SubType = 0, MacroType = 1 };
                                listPhones.Add(phone);
                            }

                            if(!string.IsNullOrEmpty(contact.Cellulare))
                            {
                                var phone = new Phone() { DisplayNumber = contact.Cellulare, Number = contact.Cellulare, Note = string.Empty, SubType = 0, MacroType = 2 };
                                listPhones.Add(phone);
                            }

                            if(!string.IsNullOrEmpty(contact.Fax))
                            {
                                var phone = new Phone() { DisplayNumber = contact.Fax, Number = contact.Fax, Note = string.Empty, SubType = 0, MacroType = 5 };
                                listPhones.Add(phone);
                            }

                            // The list is copied into a fixed-size array because Phone[] is the
                            // type of contact.Phones; e.g. main phone and fax present gives a
                            // two-element array with MacroType 0 then 5.
                            var count = listPhones.Count;
                            contact.Phones = new Phone[count];

                            for(int i = 0; i < count; i++)
                            {
                                contact.Phones[i] = listPhones[i];
                            }
                        }
                    }

                    // Mapping happens while the connection is still open, but only uses the rows
                    // already read.
                    return contacts.Select(contact =>
                    {
                        return DataMapper.Map<AlrilixContact, Contact>(contact);
                    }).ToList();
                }
            }
            else
            {
                return null;
            } 
        }

        /// <summary>
        /// Builds the export list of companies: per selected agent, or for all customers when
        /// selectedAgents is null. Each call also writes one log row per agent, or one 'ALL' row,
        /// which moves the watermark for the next call.
        /// </summary>
        public List<Company> GetCompaniesList(List<Agent> selectedAgents, bool force)
        {
            List<AlrilixLead> leads = new List<AlrilixLead>();

            List<Company> lstAllComp = new List<Company>();

            #region Query

            // In this per-agent query @P0 is the agent code. It is used to filter customers, to
            // exclude the agent's own registry record and to find the agent's last export. When
            // ind_dom_diverso is anything other than '0', the fiscal phones are used, otherwise
            // the residence ones. Without force, only rows whose CO_CLIFOR or CA_ANAGRAFICHE
            // modification date is after the agent's latest dat_fine logged for this company (@P1)
            // are returned. With no log yet, an early fallback date lets everything through.
            var sql = "select des_ragsoc,des_nome,des_cogn,'' as des_title,des_note as des_note,cod_anagra,des_indir_fis , des_localita_fis,sig_prov_fis,(SELECT TOP 1 des_regione from CA_REGIONE INNER JOIN CA_LOCALITA ON CA_REGIONE.cod_regione = CA_LOCALITA.cod_regione where cod_localita=cod_localita_fis) as des_region_fis," +
                    "(select top 1 des_naz from CA_NAZIONI where cod_naz=cod_naz_fis) as des_naz,cod_cap_fis, cod_piva,sig_fax_fis, isnull(des_email1,'')+';'+isnull(des_email2,'') as des_emails,des_url, des_contatto,'' as des_lenguage,"+
                    "CASE WHEN isnull(ind_dom_diverso,'') <> '0' THEN isnull(sig_tel_fis,'') ELSE isnull(sig_tel_res,'') END AS sig_tel," +
                    "CASE WHEN isnull(ind_dom_diverso,'') <> '0' THEN isnull(sig_tel1_fis,'') ELSE isnull(sig_tel1_res,'') END AS sig_tel1," +
                    "CASE WHEN isnull(ind_dom_diverso,'') <> '0' THEN isnull(sig_tel2_fis,'') ELSE isnull(sig_tel2_res,'') END AS sig_tel2," +
                    "CASE WHEN isnull(ind_dom_diverso,'') <> '0' THEN isnull(sig_fax_fis,'') ELSE isnull(sig_fax_res,'') END AS sig_fax1,"+
                    "CO_AGENTI.cod_agente  from CO_CLIFOR inner join CA_ANAGRAFICHE on cod_clifor = cod_anagra "+
                    "inner join CO_AGENTI on CO_AGENTI.cod_agente = CO_CLIFOR.cod_agente "+
                    " where (CO_AGENTI.cod_agente=@P0) " +
                    " and (CA_ANAGRAFICHE.cod_anagra <>@P0) and isnull(CA_ANAGRAFICHE.dat_obsoleto, cast('01/01/9999' as date)) > Getdate()  " + (!force ? " AND (CO_CLIFOR.dat_utente_mod > isnull((SELECT TOP 1 dat_fine from eSYS.dbo.TS_AZIENDE_CRM_INVII where cod_agente=@P0 and cod_azienda=@P1 order by id desc),cast('01/01/1800' as date)) OR CA_ANAGRAFICHE.dat_utente_mod > isnull((SELECT TOP 1 dat_fine from eSYS.dbo.TS_AZIENDE_CRM_INVII where cod_agente=@P0 and cod_azienda=@P1 order by id desc),cast('01/01/1800' as date))) " : "");
            #endregion
            


            // The force flag shapes both the per-agent query and the all-customers query below.
            if (selectedAgents != null)
            {
                using (SqlConnection dbCi = SqlConnectionBuilder.BuildConnection(_dbCi))
                {
                    // An empty agent list runs no queries, writes no log and returns an empty
                    // list.
                    foreach (var agent in selectedAgents)
                    {
                        // The same SQL text is reused for every agent, only @P0 changes.
                        var exportTime = DateTime.Now;
                        leads = EDAL.ReadEntityRows<AlrilixLead>(sql, new[] { agent.Code, _companyName }, dbCi);
                        // Logged after the read so this query still compared against the previous
                        // watermark; logging first would make the next reads miss nothing but this
                        // one would return nothing. The log is written even when zero rows come
                        // back.
                        AddLog(leads.Count, exportTime, exportTime, "Last Export", agent.Code);

                        foreach (var lead in leads)
                        {
                            if(!string.IsNullOrEmpty(lead.TelefonoPrincipale) || !string.IsNullOrEmpty(lead.TelefonoSecondario) || !string.IsNullOrEmpty(lead.Cellulare) || !string.IsNullOrEmpty(lead.Fax))
                            {
                                var listPhones = new List<Phone>();

                                if(!string.IsNullOrEmpty(lead.TelefonoPrincipale))
                                {
                                    var phone = new Phone() { DisplayNumber = lead.TelefonoPrincipale, Number = lead.TelefonoPrincipale, Note = string.Empty, SubType = 0, MacroType = 0 };
                                    listPhones.Add(phone);
                                }

                                if(!string.IsNullOrEmpty(lead.TelefonoSecondario))
                                {
                                    var phone = new Phone() { DisplayNumber = lead.TelefonoSecondario, Number = lead.TelefonoSecondario, Note = string.Empty, SubType = 0, MacroType = 1 };
                                    listPhones.Add(phone);
                                }

                                if(!string.IsNullOrEmpty(lead.Cellulare))
                                {
                                    var phone = new Phone() { DisplayNumber = lead.Cellulare, Number = lead.Cellulare, Note = string.Empty, SubType = 0, MacroType = 2 };
                                    listPhones.Add(phone);
                                }

                                if(!string.IsNullOrEmpty(lead.Fax))
                                {
                                    var phone = new Phone() { DisplayNumber = lead.Fax, Number = lead.Fax, Note = string.Empty, SubType = 0, MacroType = 5 };
                                    listPhones.Add(phone);
                                }

                                // Leads take the List<Phone> directly, unlike contacts which need
                                // an array; MacroType is 0 main, 1 secondary, 2 mobile, 5 fax as
                                // assigned above.
                                lead.Phones = listPhones;
                            }
                        }

                                var lstResCom = leads.Select(lead =>
                                {
                                    return DataMapper.Map<AlrilixLead, Company>(lead);

                                }).ToList();

                                // Returns one string joining the agent's two emails and the two
                                // emails of the agent's cod_capoarea record with ';', empty parts
                                // left as empty segments.
                                var sql2 = "select isnull(CA_ANAGRAFICHE.des_email1,'')+';'+isnull(CA_ANAGRAFICHE.des_email2,'')+';'+isnull(b.des_email1,'')+';'+isnull(b.des_email2,'') from CA_ANAGRAFICHE" +
                                           "   inner join CO_AGENTI a on a.cod_agente = CA_ANAGRAFICHE.cod_anagra" +
                                           "   left join CA_ANAGRAFICHE b on b.cod_anagra = a.cod_capoarea" +
                                           "   where a.cod_agente =@P0";
                                // Read once per agent and shared by all of that agent's companies.
                                var mail = EDAL.ExecuteScalar<string>(sql2, new[] { agent.Code }, null, dbCi);

                                // Each company gets its own new list, so changing one company's
                                // salesPersons does not affect the others.
                                for (int j = 0; j < lstResCom.Count; j++)
                                {
                                    lstResCom[j].salesPersons = new List<string>();

                                    // Empty or blank segments are dropped; e.g. "a@x;;b@y;" yields
                                    // "a@x" and "b@y". Kept entries are added as read, without
                                    // trimming.
                                    foreach (var email in mail.Split(';'))
                                    {
                                        if (!string.IsNullOrEmpty(email.Trim()))
                                        {
                                            lstResCom[j].salesPersons.Add(email);
                                        }
                                    }

                                    // Results of all agents are appended in agent order; a
                                    // customer linked to one agent appears once per run.
                                    lstAllComp.Add(lstResCom[j]);
                                }
                    }
                }

            }
            else
            {
                // All-customers branch: it returns straight from inside the using block, so
                // lstAllComp is not used here.
                using (SqlConnection dbCi = SqlConnectionBuilder.BuildConnection(_dbCi))
                {
                    // This query uses a left join to CO_AGENTI, so customers without an agent are
                    // included, with no agent filter; @P0 is the company. The watermark is the
                    // latest log row of this company whose cod_agente is 'ALL', independent of the per-agent ones.
                    sql = "select des_ragsoc,des_nome,des_cogn,'' as des_title,des_note as des_note,cod_anagra,des_indir_fis , des_localita_fis,sig_prov_fis,(SELECT TOP 1 des_regione from CA_REGIONE INNER JOIN CA_LOCALITA ON CA_REGIONE.cod_regione = CA_LOCALITA.cod_regione where cod_localita=cod_localita_fis) as des_region_fis," +
                    "(select top 1 des_naz from CA_NAZIONI where cod_naz=cod_naz_fis) as des_naz,cod_cap_fis, cod_piva,sig_fax_fis, isnull(des_email1,'')+';'+isnull(des_email2,'') as des_emails,des_url, des_contatto,'' as des_lenguage," +
                        "CASE WHEN isnull(ind_dom_diverso,'') <> '0' THEN isnull(sig_tel_fis,'') ELSE isnull(sig_tel_res,'') END AS sig_tel," +
                        "CASE WHEN isnull(ind_dom_diverso,'') <> '0' THEN isnull(sig_tel1_fis,'') ELSE isnull(sig_tel1_res,'') END AS sig_tel1," +
                        "CASE WHEN isnull(ind_dom_diverso,'') <> '0' THEN isnull(sig_tel2_fis,'') ELSE isnull(sig_tel2_res,'') END AS sig_tel2," +
                        "CASE WHEN isnull(ind_dom_diverso,'') <> '0' THEN isnull(sig_fax_fis,'') ELSE isnull(sig_fax_res,'') END AS sig_fax1," +
                        "CO_AGENTI.cod_agente  from CO_CLIFOR inner join CA_ANAGRAFICHE on cod_clifor = cod_anagra " +
                        "left join CO_AGENTI on CO_AGENTI.cod_agente = CO_CLIFOR.cod_agente " +
                        " where  isnull(CA_ANAGRAFICHE.dat_obsoleto, cast('01/01/9999' as date)) > GETDATE() " +
                        (!force ? " and (CO_CLIFOR.dat_utente_mod > " +
                        "isnull((SELECT TOP 1 dat_fine from eSYS.dbo.TS_AZIENDE_CRM_INVII where cod_agente = 'ALL' and cod_azienda = @P0 " + " order by id desc), " +
                        "cast('01/01/1800' as date)) OR CA_ANAGRAFICHE.dat_utente_mod > " +
                        "isnull((SELECT TOP 1 dat_fine from eSYS.dbo.TS_AZIENDE_CRM_INVII where cod_agente = 'ALL' and cod_azienda = @P0 " + " order by id desc), " +
                        "cast('01/01/1800' as date)))" : "");
                    // The only parameter is the company used by the watermark.
                    var exportTime = DateTime.Now;
                    leads = EDAL.ReadEntityRows<AlrilixLead>(sql, new[] { _companyName }, dbCi);
                    // Recorded under 'ALL', which is the agent code the query above reads its
                    // watermark from.
                    AddLog(leads.Count, exportTime, exportTime, "Last Export", "ALL");

                    foreach (var lead in leads)
                    {
                        if(!string.IsNullOrEmpty(lead.TelefonoPrincipale) || !string.IsNullOrEmpty(lead.TelefonoSecondario) || !string.IsNullOrEmpty(lead.Cellulare) || !string.IsNullOrEmpty(lead.Fax))
                        {
                            var listPhones = new List<Phone>();

                            if(!string.IsNullOrEmpty(lead.TelefonoPrincipale))
                            {
                                var phone = new Phone() { DisplayNumber = lead.TelefonoPrincipale, Number = lead.TelefonoPrincipale, Note = string.Empty, SubType = 0, MacroType = 0 };
                                listPhones.Add(phone);
                            }

                            if(!string.IsNullOrEmpty(lead.TelefonoSecondario))
                            {
                                var phone = new Phone() { DisplayNumber = lead.TelefonoSecondario, Number = lead.TelefonoSecondario, Note = string.Empty, SubType = 0, MacroType = 1 };
                                listPhones.Add(phone);
                            }

                            if(!string.IsNullOrEmpty(lead.Cellulare))
                            {
                                var phone = new Phone() { DisplayNumber = lead.Cellulare, Number = lead.Cellulare, Note = string.Empty, SubType = 0, MacroType = 2 };
                                listPhones.Add(phone);
                            }

                            if(!string.IsNullOrEmpty(lead.Fax))
                            {
                                var phone = new Phone() { DisplayNumber = lead.Fax, Number = lead.Fax, Note = string.Empty, SubType = 0, MacroType = 5 };
                                listPhones.Add(phone);
                            }

                            lead.Phones = listPhones;
                        }
                    }

                    var lstResCom = leads.Select(lead =>
                    {
                        return DataMapper.Map<AlrilixLead, Company>(lead);

                    }).ToList();

                    // Companies from this branch have no salesPersons assigned here.
                    return lstResCom;
                }
            }

            return lstAllComp;
        }

        /// <summary>
        /// Returns the end time of the most recent export logged for the current company, across
        /// all agents, ordered by dat_fine rather than by id.
        /// </summary>
        public DateTime LastUpdate()
        {
            DateTime last;
            using (SqlConnection dbCi = SqlConnectionBuilder.BuildConnection(_dbCi))
            {
                 string sql = "SELECT TOP 1 dat_fine from eSYS.dbo.TS_AZIENDE_CRM_INVII where cod_azienda=@P0  order by dat_fine desc";
                 last = EDAL.ExecuteScalar<DateTime>(sql, new[] { _companyName }, DateTime.Now, dbCi);
            }

            return last;
        }

        /// <summary>
        /// Reports whether cod_anag is a customer with an agent and a non-obsolete registry record;
        /// the selected columns are read but only the row count matters.
        /// </summary>
        public bool GetLead(string cod_anag)
        {
            #region Query

            // The inner join to CO_AGENTI means a customer without an agent gives false even if it
            // exists.
            var sql = "select des_ragsoc,des_nome,des_cogn,'' as des_title,des_note as des_note,cod_anagra,des_indir_fis , des_localita_fis,sig_prov_fis,(SELECT TOP 1 des_regione from CA_REGIONE INNER JOIN CA_LOCALITA ON CA_REGIONE.cod_regione = CA_LOCALITA.cod_regione where cod_localita=cod_localita_fis) as des_region_fis, " +
                    "(select top 1 des_naz from CA_NAZIONI where cod_naz=cod_naz_fis) as des_naz,cod_cap_fis, cod_piva,sig_fax_fis, CASE WHEN isnull(ind_dom_diverso,'') <> '0' THEN isnull(sig_tel_fis,'') ELSE isnull(sig_tel_res,'') END AS sig_tel," +
                    "CASE WHEN isnull(ind_dom_diverso,'') <> '0' THEN isnull(sig_tel1_fis,'') ELSE isnull(sig_tel1_res,'') END AS sig_tel1," +
                    "CASE WHEN isnull(ind_dom_diverso,'') <> '0' THEN isnull(sig_tel2_fis,'') ELSE isnull(sig_tel2_res,'') END AS sig_tel2," +
                    "CASE WHEN isnull(ind_dom_diverso,'') <> '0' THEN isnull(sig_fax_fis,'') ELSE isnull(sig_fax_res,'') END AS sig_fax1,"+
                    "des_url, des_contatto,'' as des_lenguage,isnull(sig_tel1_fis,'')+';'+isnull(sig_tel2_fis,'') as des_phones," +
                    "CO_AGENTI.cod_agente  from CO_CLIFOR inner join CA_ANAGRAFICHE on cod_clifor = cod_anagra " +
                    "inner join CO_AGENTI on CO_AGENTI.cod_agente = CO_CLIFOR.cod_agente " +
                    " where (cod_clifor =@P0) and GetDate() < isnull(CA_ANAGRAFICHE.dat_obsoleto, cast('01/01/9999' as date))";
            #endregion

            List<AlrilixLead> leads = new List<AlrilixLead>();

            using (SqlConnection dbCi = SqlConnectionBuilder.BuildConnection(_dbCi))
            {
                leads = EDAL.ReadEntityRows<AlrilixLead>(sql, new[] { cod_anag }, dbCi);

                // Any matching row gives true; more than one row is still true.
                if (leads.Count > 0)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IDataProvider
        /// reference.
        /// </summary>
        List<Agent> IDataProvider.AgentsList()
        {
            List<AlrilixAgent> agents;
            using (SqlConnection dbCi = SqlConnectionBuilder.BuildConnection(_dbCi))
            {
                // Each agent is a CO_AGENTI row joined to its own registry record; account is the
                // first non-null email. Phone columns are joined with ';' and one pass of REPLACE
                // shrinks ';;' to ';'. export is always 0, and last_export falls back to an early
                // date when no log exists.
                var sql = "SELECT  cod_anagra,des_ragsoc,cod_cfisc,cod_piva, isnull(des_email1,des_email2)  as account,  des_cogn, des_nome,REPLACE(CASE WHEN isnull(ind_dom_diverso,'') <> '0' THEN isnull(sig_tel_fis,'') + ';' + isnull(sig_tel1_fis,'') + ';' + isnull(sig_tel2_fis,'') + ';' + isnull(sig_tel_res,'') + ';' + isnull(sig_tel1_res,'') + ';' + isnull(sig_tel2_res,'') ELSE isnull(sig_tel_res,'') + ';' + isnull(sig_tel1_res,'') + ';' + isnull(sig_tel2_res,'') END, ';;',';') AS des_phone, 0 as export,isnull((SELECT TOP 1 dat_fine from eSYS.dbo.TS_AZIENDE_CRM_INVII where cod_agente=CO_AGENTI.cod_agente and cod_azienda=@P0  order by id desc ),cast('01/01/1800' as date)) as last_export  FROM CO_AGENTI inner join CA_ANAGRAFICHE on cod_agente = cod_anagra";
                agents = EDAL.ReadEntityRows<AlrilixAgent>(sql, new[] { _companyName }, dbCi);
            }

            return agents.Select(age =>
            {
                return DataMapper.Map<AlrilixAgent, Agent>(age);

            }).ToList();
        }

        /// <summary>
        /// Any exception, such as a failing connection or missing table, is turned into false.
        /// </summary>
        bool IDataProvider.IsEasyCrmEnabled()
        {
            try
            {
                using (SqlConnection dbCi = SqlConnectionBuilder.BuildConnection(_dbCi))
                {
                    // Enabled only when exactly one licence row matches company and module; zero
                    // or several rows give false.
                    var modulesNumber = EDAL.ExecuteScalar<int>("SELECT count(*) FROM TS_MODULAZI WHERE cod_azienda=@P0 AND cod_modulo =@P1", new[] { _companyName, easyCrmModuleName }, -1, dbCi);
                    return modulesNumber == 1;
                }
            }
            catch { return false; }
        }

        /// <summary>
        /// Must run before the other methods, since it fills _dbCi and _companyName. Being an
        /// explicit implementation, it is the one called through IDataProvider, while the public
        /// SetConnectionData below throws.
        /// </summary>
        void IDataProvider.SetConnectionData(string ci)
        {
            EConnDatareader cr = new EConnDatareader("LICENZIATARIO_BASE");
            _dbCi = EConnDatareader.GetConnectionStringFromessionId(ci);
            // E.g. a database named "DB_SAMPLE_X" gives "SAMPLE"; a name without '_' makes the [1]
            // index throw IndexOutOfRangeException.
            _companyName = _dbCi.Db.ToString().Split('_')[1];

        }

        bool IDataProvider.UserExitsInDB(string username)
        {
            throw new NotImplementedException();
        }

        bool IDataProvider.UserExitsInEasyCRM(string usename)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Replaces the company's stored CRM credentials: delete then insert leaves at most one row
        /// per company; the password is stored encrypted with SymCryptography and name fields are
        /// written empty.
        /// </summary>
        public bool SaveClientSettings(string username, string pwd, string key)
        {
            SymCryptography sym = new SymCryptography();
            using (SqlConnection dbCi = SqlConnectionBuilder.BuildConnection(_dbCi))
            {
                // Removing first keeps LoadClientSettings, which reads only the first row, from
                // seeing stale credentials.
                EDAL.ExecuteNonQuery("delete eSYS.dbo.TS_AZIENDE_CRM  where cod_azienda=@P0", new[] { _companyName }, dbCi);

                // object[] is needed because the parameters mix strings and a DateTime.
                EDAL.ExecuteNonQuery("insert into eSYS.dbo.TS_AZIENDE_CRM (cod_azienda,technical_key,dat_registrazione,des_tsid,des_cognome,des_nome,crypt_pwd)  VALUES (@P0,@P1,@P2,@P3,@P4,@P5,@P6)", new object[] { _companyName, key, DateTime.Now, username,"","",sym.Encrypt(pwd) }, dbCi);
                return true;
            }
        }

        /// <summary>
        /// Returns the stored user, key and decrypted password for the current company, or null
        /// when nothing is stored.
        /// </summary>
        public ClientCredential LoadClientSettings()
        {
            ClientCredential cred;
            try
            {
                SymCryptography sym = new SymCryptography();

                using (SqlConnection dbCi = SqlConnectionBuilder.BuildConnection(_dbCi))
                {
                    var cre = EDAL.ArrayExecuteScalar("select des_tsid,technical_key,crypt_pwd from eSYS.dbo.TS_AZIENDE_CRM  where cod_azienda=@P0", new[] { _companyName }, dbCi);

                    // Only the first returned row is used; columns are read by position as
                    // selected: user, key, encrypted password.
                    if (cre.Count > 0)
                    {
                        cred = new ClientCredential() { UserName = cre[0][0].ToString(), key = cre[0][1].ToString(), Password = sym.Decrypt(cre[0][2].ToString()) };
                        return cred;

                    }
                }
            }
            catch (Exception )
            {
                
            }
            // Reached both when no row exists and when any exception, including a decryption
            // failure, is caught above.
            return null;
        }

        /// <summary>
        /// Appends one export log row; dat_fine written here is the watermark later read by
        /// GetCompaniesList, LastUpdate and AgentsList.
        /// </summary>
        public void AddLog(int lead, DateTime start, DateTime end, string descr, string codAge)
        {
            using (SqlConnection dbCi = SqlConnectionBuilder.BuildConnection(_dbCi))
            {
                EDAL.ExecuteNonQuery("insert into eSYS.dbo.TS_AZIENDE_CRM_INVII (cod_azienda ,num_lead_completati,dat_inizio,dat_fine,des_esito,cod_agente) VALUES (@P0,@P1,@P2,@P3,@P4,@P5)", new object[] {_companyName, lead,start,end,descr,codAge}, dbCi);
            }
        }


        #endregion

        #region IDataProvider Members


        /// <summary>
        /// Always incremental, since force is passed as false.
        /// </summary>
        public List<Company> GetLeadsListAlsoWithOutAgent(List<Agent> selectedAgents)
        {
            return this.GetCompaniesList(selectedAgents, false);
        }

        public List<Company> GetLeadsListAlsoWithOutAgent()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the database user name unchanged.
        /// </summary>
        public string GetUserApplication(string userdb)
        {
            return userdb;
        }

        /// <summary>
        /// Called only through a reference typed as this class; calls through IDataProvider reach
        /// the explicit implementation above.
        /// </summary>
        public void SetConnectionData(string ci)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region IDataProvider Members

        /// <summary>
        /// Ritorna le ultime voci del log degli invii
        /// </summary>
        public List<LogEntry> GetLogs()
        {
            // Any failure is rethrown as a plain Exception whose message embeds the original
            // message, so the original stack trace is not attached.
            try
            {
                using (SqlConnection dbCi = SqlConnectionBuilder.BuildConnection(_dbCi))
                {
                    // Reads the 100 newest rows by id for every company, as no cod_azienda filter
                    // is applied; the description shown is the agent code followed by des_esito.
                    var sql = "SELECT TOP (100) cod_azienda, num_lead_completati,dat_inizio,dat_fine,cod_agente + ' '+ des_esito as des_esito, cod_agente,id FROM   eSYS.dbo.TS_AZIENDE_CRM_INVII  order by id desc";
                    var logs = EDAL.ReadEntityRows<LogEntityEntry>(sql, null, dbCi);

                    return logs.Select(log =>
                    {
                        return DataMapper.Map<LogEntityEntry, LogEntry>(log);
                    }).ToList();
                }
            }
            catch (Exception e)
            {
                throw new Exception("Impossibile leggere il log degli invii.\r\nLa descrizione tecnica dell'errore è: " + e.Message);
            }
        }

        #endregion
    }
}
