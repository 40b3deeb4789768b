/*
 * Signs in to the CRM web API, builds the agent grid by matching CRM users against local agents,
 * and sends the chosen agents' companies and contacts to the CRM on a background worker. Connect
 * is the entry point, either directly or from DataInit once saved credentials are loaded. On
 * success Connect calls PopolaGriglia, which in Silent mode checks all matched agents and calls
 * ExecuteLeadExport itself. Globals holds the shared client and credentials, and Values holds the
 * AgentView rows that selection, validation and export all read. Every run ends by raising
 * ExportTerminated, which this class handles to report the result and re-enable syncing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using NUnit.Framework.Constraints;
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.Contracts.BusinessObjects;
using SolraDex.EasyCRM.EasyLink.Contracts.Proxies;
using static SolraDex.EasyCRM.EasyLink.Implementors.WebApi;
using SolraDex.EasyCRM.EasyLink.WPF.Implementors;
using SolraDex.EasyCRM.EasyLink.WPF.UiFwk;
using ObraTia.EasyCrm.Core;
using ObraTia.EasyCrm.Core.Fwk;
using IWebApiClient = SolraDex.EasyCRM.EasyLink.Contracts.IWebApiClient;

namespace SolraDex.EasyCRM.EasyLink.WPF
{
    /// <summary>
    /// View model bound by the window. Most setters only store the value, so the code raises
    /// NotifyPropertyChanged by name after each change the view must see.
    /// </summary>
    public class RegUIVM : BindableItem, IWebApiClientContext, IDisposable, INotifyPropertyChanged, IModeLaunch
    {
        #region Properties
        private String _userName = "";
        public String UserName
        {
            get => _userName;
            set => _userName = value;
        }

        private String _key = "";
        public String Key
        {
            get => _key;
            set => _key = value;
        }

        private String _pwd = "";
        public String Pwd
        {
            get => _pwd;
            set => _pwd = value;
        }

        private String _error = "";
        public String Error
        {
            get => _error;
            set => _error = value;
        }

        /// <summary>
        /// Holds the worker of the export in progress. ExecuteLeadExport creates a new one for each
        /// run and clears it when the run ends.
        /// </summary>
        private BackgroundWorker _bgWorker = null;
        /// <summary>
        /// _WorkState counts the companies processed in the current run, _MaxValue holds their
        /// total, and _PercentExport holds the progress derived from both.
        /// </summary>
        private int _WorkState;
        private int _MaxValue;
        private int _PercentExport;
        public int MaxValue
        {
            get => _MaxValue;
            set => _MaxValue = value;
        }
        public int PercentExport
        {
            get => _PercentExport;
            set => _PercentExport = value;
        }

        public IWebApiClient Client { get; set; }

        private String _loadingCursor = "Default";

        public String LoadingCursor
        {
            get => _loadingCursor;
            set => _loadingCursor = value;
        }

        private String _titleForm = "";
        public String TitleForm
        {
            get => _titleForm;
            set => _titleForm = value;
        }

        private String _warning = "";
        /// <summary>
        /// The percentage is recomputed only while a listener is attached, and it is skipped when
        /// MaxValue is zero so there is no division by zero. For example, 3 of 7 companies gives
        /// ceil(300 / 7) = ceil(42.86) = 43. Only PercentExport is announced, never WorkState
        /// itself.
        /// </summary>
        public int WorkState
        {
            get => _WorkState;
            set
            {
                _WorkState = value;
                if (PropertyChanged != null)
                {
                    if (MaxValue > 0)
                    {
                        PercentExport = (int)Math.Ceiling(100.0 * _WorkState / MaxValue);
                    }
                    PropertyChanged(this, new PropertyChangedEventArgs("PercentExport"));
                }
            }
        }

        public String Warning
        {
            get => _warning;
            set => _warning = value;
        }

        /// <summary>
        /// Holds the List&lt;AgentView&gt; shown in the grid, or null. Selection, validation and
        /// export all cast it back to that type.
        /// </summary>
        private object _values;
        public object Values
        {
            get => _values;
            set => _values = value;
        }
        #endregion

        #region Control property

        private string _pwdApp = "", _userNameApp = "", _errorLoginApp = "";

        public String PwdApp
        {
            get => _pwdApp;
            set => _pwdApp = value;
        }
        public String UserNameApp
        {
            get => _userNameApp;
            set => _userNameApp = value;
        }
        public String ErrorLoginApp
        {
            get => _errorLoginApp;
            set => _errorLoginApp = value;
        }

        private bool _allAgents = false;

        public bool AllAgents
        {
            get => _allAgents;
            // Changing the toggle rebuilds the grid at once, starting PopolaGriglia without
            // awaiting its task.
            set { _allAgents = value; PopolaGriglia(); }
        }

        /// <summary>
        /// When true the tool runs unattended: the grid is filled, every matched agent is checked
        /// and exported, no message box reports the outcome, and the process exits after the run.
        /// </summary>
        public bool Silent { get; set; }

        /// <summary>
        /// Gates ExecuteLeadExport. It is turned off while an export runs and after a failed
        /// sign-in, and turned back on when a run ends or a sign-in succeeds.
        /// </summary>
        private bool _enabledSync = true;

        public bool EnabledSync
        {
            get => _enabledSync;
            set => _enabledSync = value;
        }

        /// <summary>
        /// Selected tab index: 0 after a successful sign-in, 1 when the sign-in fails or no saved
        /// credentials exist.
        /// </summary>
        private int _tblSelect = 0;
        public int TblSelect
        {
            get => _tblSelect;
            set => _tblSelect = value;
        }

        /// <summary>
        /// Source of all local data: credentials, agents, companies, contacts and run logs come
        /// through its DataProvider.
        /// </summary>
        private BuilderDataProvider _builderDP;

        /// <summary>
        /// Passed to GetCompaniesList for the next run and reset to false when that run ends.
        /// </summary>
        private bool _force = false;
        public bool Force
        {
            get => _force;
            set => _force = value;
        }

        private bool _checKItAll = false;
        public bool ChecKItAll
        {
            get => _checKItAll;
            set
            {
                _checKItAll = value;
                SelectAllItems(value);
                NotifyPropertyChanged("ChecKItAll");
            }
        }

        /// <summary>
        /// Run log rows, read from the local store after sign-in and after each export.
        /// </summary>
        private object _ValuesLog = null;

        public object ValuesLog
        {
            get => _ValuesLog;
            set => _ValuesLog = value;
        }

        public RelayCommand<object> ExportCommand { get; private set; }
        public RelayCommand<Window> CloseCommand { get; private set; }
        public RelayCommand<Window> ConnectCommand { get; private set; }
        public RelayCommand<Window> SaveSettings { get; private set; }

        #endregion

        #region Constructor
        /// <summary>
        /// Requires a second command-line argument, since index 0 is the program path; without it
        /// the indexing below throws. That argument goes to BuilderDataProvider together with the
        /// factory assembly and class names from the app settings.
        /// </summary>
        public RegUIVM()
        {
            CloseCommand = new RelayCommand<Window>(CloseWindow);
            ConnectCommand = new RelayCommand<Window>(Connect);
            ExportCommand = new RelayCommand<object>(ExecuteLeadExport);

            string[] args = System.Environment.GetCommandLineArgs();
            TitleForm = "SolraDex CRM ";
            _builderDP = new BuilderDataProvider(args[1],
                System.Configuration.ConfigurationManager.AppSettings["FactoryAssembly"],
                System.Configuration.ConfigurationManager.AppSettings["FactoryClass"]);
            // Registers the provider's resources with the running application, so
            // Application.Current must already exist when this view model is built.
            SkinResource.Add(Application.Current, _builderDP.DataProvider);
            NotifyPropertyChanged("TitleForm");
            // The view model subscribes to its own completion event, so every run, successful or
            // not, ends in RegUIVMList_ExportTerminated.
            ExportTerminated = RegUIVMList_ExportTerminated;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Bound to CloseCommand; a null window is ignored.
        /// </summary>
        void CloseWindow(Window window)
        {
            if (window != null)
            {
                window.Close();
            }
        }

        /// <summary>
        /// Metodo di connessione alle webapi
        /// </summary>
        /// <param name="o">parameter</param>
        public async void Connect(Object o)
        {
            // Credentials are stored in Globals before the attempt, so the rest of the program
            // reads the same values.
            Globals.Username = UserName;
            Globals.Password = Pwd;
            Globals.ApiKey = Key;
            LoadingCursor = "Wait";
            NotifyPropertyChanged("LoadingCursor");
            try
            {
                // The inner try covers only the sign-in and its checks, and a failure there
                // returns with the grid cleared and syncing disabled. The outer catch handles the
                // later steps: saving settings, reading logs and filling the grid.
                try
                {
                    var httpClientFactory = TestUtils.GetHttpClientFactory();

                    this.Client = await SolraDex.EasyCRM.EasyLink.Implementors.WebApi.DefaultClientFactory.ConnectByCredentials(
                                  Globals.WebServiceAddress,
                                  Globals.ApplicationName,
                                  Globals.WebApiVersion,
                                  Globals.Username,
                                  Globals.Password);


                    // Globals.Client is shared with PopolaGriglia and the export worker, which
                    // both call the CRM through it.
                    Globals.Client = this.Client;

                    // Asserts
                    Assert.IsNotNull(Client);
                    // These NUnit checks throw on a mismatch or a null or empty token, which sends
                    // control to the catch below as a failed sign-in.
                    Assert.AreEqual(Globals.Username, Client.Username);
                    Assert.AreEqual(Globals.ApplicationName, Client.ApplicationName);
                    Assert.AreEqual(Globals.WebServiceAddress, Client.WebServiceAddress);
                    Assert.That(Client.AuthToken, Is.Not.Null.And.Not.Empty);
                    Assert.That(Client.RefreshToken, Is.Not.Null.And.Not.Empty);

                    LoadingCursor = "Default";
                    NotifyPropertyChanged("LoadingCursor");
                    ErrorLoginApp = "";
                    NotifyPropertyChanged("ErrorLoginApp");
                    EnabledSync = true;
                    NotifyPropertyChanged("EnabledSync");
                }
                catch (Exception ae)
                {
                    MessageBox.Show("00002: " + ae.Message);
                    Globals.Client = null;
                    // Settings are saved even when the sign-in fails, so DataInit loads the
                    // entered username, password and key again next time.
                    _builderDP.DataProvider.SaveClientSettings(UserName, Pwd, Key);
                    // The service message is kept with every "HTTP" removed, so for example "HTTP
                    // 401" becomes " 401".
                    ErrorLoginApp = "Impossibile collegarsi al servizio EasyCRM - " +
                                    ae.Message.Replace("HTTP", "");
                    Singleton<EasyCrmLog4netAdapter>.Instance.AddInfo(ErrorLoginApp);
                    NotifyPropertyChanged("ErrorLoginApp");
                    //Svuota Lista
                    Values = null;
                    NotifyPropertyChanged("Values");
                    EnabledSync = false;
                    NotifyPropertyChanged("EnabledSync");
                    LoadingCursor = "Default";
                    NotifyPropertyChanged("LoadingCursor");

                    TblSelect = 1;
                    NotifyPropertyChanged("TblSelect");
                    if (Silent)
                    {
                        // In unattended mode the failure also goes into the run log, with -1 as
                        // the count and the current time as both start and end.
                        _builderDP.DataProvider.AddLog(-1, DateTime.Now, DateTime.Now, ErrorLoginApp, "");
                    }

                    return;
                }

                // Reached only after a successful sign-in: the credentials are saved, the logs
                // loaded and the grid filled, then tab 0 is shown.
                _builderDP.DataProvider.SaveClientSettings(UserName, Pwd, Key);

                ValuesLog = _builderDP.DataProvider.GetLogs();
                NotifyPropertyChanged("ValuesLog");

                // Because this is awaited, in Silent mode the automatic export has already started
                // on its worker by the time TblSelect changes.
                await PopolaGriglia();
                TblSelect = 0;
                NotifyPropertyChanged("TblSelect");
            }
            catch (Exception e)
            {
                MessageBox.Show("00003: " + e.Message);
                ErrorLoginApp = "Impossibile collegarsi al servizio EasyCRM dati configurazione errati";
                NotifyPropertyChanged("ErrorLoginApp");
                // Picks the database message when the stack trace contains "sql" in any letter
                // case; otherwise it shows the exception's HResult.
                MessageBox.Show((e.StackTrace.ToLower().IndexOf("sql") > -1) ?
                    "Errore durante la connessione alla basedati consultare file log per maggiori informazioni"
                    : e.HResult + " Error Generico");
                Singleton<EasyCrmLog4netAdapter>.Instance.AddInfo(e.StackTrace);
            }
            // Reached after success or after the outer catch; the inner catch resets the cursor
            // itself before it returns.
            LoadingCursor = "Default";
            NotifyPropertyChanged("LoadingCursor");
        }


        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the given name, which defaults to the caller's member name.
        /// The handler is copied first, so a listener removed in the meantime cannot cause a null
        /// call.
        /// </summary>
        public virtual void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Reports the result only when not Silent: success shows e.Description, and failure logs
        /// an error and shows a fixed message. Syncing is re-enabled in every case. The handler
        /// runs on the thread that raised the event, which for a finished export is the worker
        /// thread.
        /// </summary>
        private void RegUIVMList_ExportTerminated(object sender, ExportEventArgs e)
        {
            if (!Silent)
            {
                if (e.Success)
                {
                    Singleton<EasyCrmLog4netAdapter>.Instance.AddInfo("Export successful");
                    if (!Silent)
                    {
                        MessageBox.Show(e.Description, "Info!", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                }
                else
                {
                    Singleton<EasyCrmLog4netAdapter>.Instance.AddError("Export failed");
                    if (!Silent)
                    {
                        MessageBox.Show("Operazione conclusa con errori ", "Info!", MessageBoxButton.OK,
                            MessageBoxImage.Stop);
                    }
                }
            }

            EnabledSync = true;
            NotifyPropertyChanged("EnabledSync");
        }

        /// <summary>
        /// Recupero e verifica chiavi di accesso
        /// </summary>
        public void DataInit()
        {
            try
            {
                // When saved credentials exist they fill the bound fields and start Connect.
                // Connect is not awaited, so DataInit returns as soon as Connect reaches its first
                // await.
                ClientCredential at = _builderDP.DataProvider.LoadClientSettings();
                if (at != null)
                {
                    UserName = at.UserName;
                    Pwd = at.Password;
                    Key = at.key;
                    NotifyPropertyChanged("UserName");
                    NotifyPropertyChanged("Pwd");
                    NotifyPropertyChanged("Key");
                    Connect(null);
                }
                else
                {
                    // Without saved credentials syncing stays off and tab 1 is shown, the same
                    // state a failed sign-in leaves.
                    EnabledSync = false;
                    NotifyPropertyChanged("EnabledSync");
                    TblSelect = 1;
                    NotifyPropertyChanged("TblSelect");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("0004 :" + e.Message);
            }
        }

        public async Task PopolaGriglia()
        {
            // Depends on Globals.Client having been set by a successful Connect. Both the CRM
            // users and the local agents are read before the cursor changes.
            JArray users = await Globals.Client.Users.GetAllUsers(0, 100);
            List<AgentView> Agents = new List<AgentView>();

            List<Agent> agentsDB = _builderDP.DataProvider.AgentsList();
            //Utenti
            LoadingCursor = "Wait";
            NotifyPropertyChanged("LoadingCursor");
            for (int i = 0; i < users.Count; i++)
            {
                AgentView agtview = new AgentView();
                JToken user = users[i];
                string useraccount = user.Value<string>("userAccount");
                int active = user.Value<int>("active");
                string name = user.Value<string>("name");
                string surname = user.Value<string>("surname");
                string internalPhoneNumber = user.Value<string>("internalPhoneNumber");
                DateTime lastModifiedDate = user.Value<DateTime>("lastModifiedDate");
                string companyName = user.Value<string>("companyName");
                agtview.CompanyName = companyName;
                agtview.Email = useraccount;
                agtview.Name = name;
                agtview.Surname = surname;
                // A non-negative result marks a CRM user matched to a local agent and is used as
                // an index into the agent list loaded above; -1 means no match.
                int indexUser = _builderDP.UserExitsInDB(useraccount);
                agtview.Exportable = (indexUser > -1) ? Img.Verde : Img.Giallo;
                if (indexUser > -1)
                {
                    agtview.ToolTip = "Agente associato ad utente CRM e pronto all'invio";
                    agtview.Exportable = Img.Verde;
                    // For a matched user, a non-empty local name, surname, company or phone
                    // replaces the CRM value, and the local agent's code is taken.
                    agtview.Name = (string.IsNullOrEmpty(agentsDB[indexUser].Name))
                        ? agtview.Name
                        : agentsDB[indexUser].Name;
                    agtview.Surname = (string.IsNullOrEmpty(agentsDB[indexUser].Surname))
                        ? agtview.Surname
                        : agentsDB[indexUser].Surname;
                    agtview.CompanyName = (string.IsNullOrEmpty(agentsDB[indexUser].CompanyName))
                        ? agtview.CompanyName
                        : agentsDB[indexUser].CompanyName;
                    agtview.Phone = (string.IsNullOrEmpty(agentsDB[indexUser].Phone))
                        ? agtview.Phone
                        : agentsDB[indexUser].Phone;
                    agtview.Code = agentsDB[indexUser].Code;
                    // LastExport is the later of the local last export and the CRM modification
                    // date, so a local value earlier than the CRM date yields the CRM date.
                    agtview.LastExport = (agentsDB[indexUser].LastExport > lastModifiedDate)
                        ? agentsDB[indexUser].LastExport
                        : lastModifiedDate;
                }
                else
                {
                    agtview.ToolTip = "Utente CRM non associato a nessuna anagrafica agente tramite TSID o Email";
                    agtview.Exportable = Img.Giallo;
                    agtview.LastExport = null;
                }

                agtview.Phone = internalPhoneNumber;

                // Only matched rows are ReadOnly. SelectAllItems checks only ReadOnly rows, so
                // selecting all never picks an unmatched agent.
                agtview.ReadOnly = indexUser > -1;
                Agents.Add(agtview);
            }

            //Unisci ad utenti non presenti sul CRM
            if (AllAgents)
            {
                // The inner loop scans a copy that holds only the CRM rows, so local agents added
                // below are never compared with each other.
                List<AgentView> AllAgents = new List<AgentView>(Agents);
                for (int i = 0; i < agentsDB.Count; i++)
                {
                    bool finded = false;
                    for (int ii = 0; ii < AllAgents.Count; ii++)
                    {
                        // A local agent with no email ends the scan unmatched, so it is always
                        // added as a red row.
                        if (agentsDB[i].Email == null)
                        {
                            break;
                        }

                        // Agents are matched by exact, case-sensitive email equality.
                        if (agentsDB[i].Email.Equals(AllAgents[ii].Email))
                        {
                            finded = true;
                            break;
                        }
                    }

                    if (!finded)
                    {
                        var agtview = new AgentView();
                        agtview.CompanyName = agentsDB[i].CompanyName;
                        agtview.Email = agentsDB[i].Email;
                        agtview.Name = agentsDB[i].Name;
                        agtview.Surname = agentsDB[i].Surname;
                        agtview.Phone = agentsDB[i].Phone;
                        agtview.Code = agentsDB[i].Code;
                        // Red rows stand for local agents unknown to the CRM. They are editable
                        // and carry no LastExport.
                        agtview.Exportable = Img.Rosso;
                        agtview.ToolTip = "Agente non registrato sul CRM";
                        agtview.ReadOnly = false;
                        Agents.Add(agtview);
                    }
                }
            }
            Values = Agents;
            NotifyPropertyChanged("Values");
            LoadingCursor = "Default";
            NotifyPropertyChanged("LoadingCursor");

            //Da configurazione completa automaticamente Export
            if (Silent)
            {
                // Unattended mode checks every matched row and starts the export of that selection
                // at once.
                SelectAllItems(true);
                ExecuteLeadExport(null);
            }
        }

        /// <summary>
        /// Sets CheckIt on ReadOnly rows only and leaves the others as they are. It then assigns a
        /// new list holding the same rows and raises the change notification. With no grid it does
        /// nothing.
        /// </summary>
        public void SelectAllItems(bool sel)
        {
            if (Values == null)
            {
                return;
            }

            var a = new List<AgentView>();
            for (int i = 0; i < ((List<AgentView>)Values).Count; i++)
            {
                if (((List<AgentView>)Values)[i].ReadOnly)
                {
                    ((List<AgentView>)Values)[i].CheckIt = sel;
                }

                var checkAgent = ((List<AgentView>)Values)[i];

                a.Add(checkAgent);
            }

            Values = a;
            NotifyPropertyChanged("Values");
        }


        private bool CheckSelection()
        {
            // Returns true as soon as one row is checked. It expects Values to be non-null, which
            // ValidaExport checks before calling it.
            foreach (AgentView agentView in ((List<AgentView>)Values))
            {
                if (agentView.CheckIt)
                {
                    return true;
                }
            }

            return false;
        }

        public event EventHandler<ExportEventArgs> ExportTerminated;

        /// <summary>
        /// Valida esportazione
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        private bool ValidaExport(object o)
        {
            // With no grid, ExportTerminated is raised with an error description and validation
            // fails. The completion handler then re-enables syncing.
            if (Values == null)
            {
                EventHandler<ExportEventArgs> handler = ExportTerminated;
                if (handler != null)
                {
                    var args = new ExportEventArgs();
                    args.Description = "Errore in fase di invio!";
                    handler(this, args);
                }

                return false;
            }

            if (!CheckSelection())
            {
                // An argument whose text is "All" lets the export go on with nothing checked,
                // since every agent's companies are then sent.
                if (o == null || !o.ToString().Equals("All"))
                {
                    Warning = "Nessun agente selezionato per l\'invio";
                    NotifyPropertyChanged("Warning");
                    return false;
                }
            }

            Warning = "";
            NotifyPropertyChanged("Warning");
            return true;
        }

        /// <summary>
        /// Ritorna lista degli agenti selezionati
        /// </summary>
        /// <returns></returns>
        private List<Agent> SelectedAgents()
        {
            List<Agent> agents = new List<Agent>();
            // Converts each checked row to Agent with the explicit cast, keeping the grid's order.
            foreach (AgentView agentView in ((List<AgentView>)Values))
            {
                if (agentView.CheckIt)
                {
                    agents.Add((Agent)agentView);
                }
            }

            return agents;
        }

        /// <summary>
        /// Esportazione dal metodo Syncronize
        /// </summary>
        /// <param name="o">object se =All esporta tutti</param>
        public void ExecuteLeadExport(Object o)
        {
            // A running export and a failed sign-in both turn EnabledSync off, so either one stops
            // a new run here.
            if (!EnabledSync)
            {
                return;
            }

            if (!ValidaExport(o))
            {
                return;
            }

            _bgWorker = new BackgroundWorker();
            // The selection and the company list are read on the calling thread before the worker
            // starts. "All" requests companies with a null agent list instead of the selection.
            List<Agent> agents = SelectedAgents();
            List<Company> _leadList = null;
            List<Contact> _contactList = null;
            //tutti gli agenti
            if (o != null && o.ToString().Equals("All"))
            {
                _leadList = _builderDP.DataProvider.GetCompaniesList(null, Force);
            }
            else
            {
                _leadList = _builderDP.DataProvider.GetCompaniesList(agents, Force);
            }

            // Each company is looked up by code, then updated or created, and its contacts follow.
            // The company calls are waited on one after another inside the worker.
            _bgWorker.DoWork += (s, e) =>
            {
                int numNew = 0, numUpdate = 0;
                DateTime DataStartSend = DateTime.Now;
                LoadingCursor = "Wait";
                NotifyPropertyChanged("LoadingCursor");
                EnabledSync = false;
                NotifyPropertyChanged("EnabledSync");
                WorkState = 0;
                Singleton<EasyCrmLog4netAdapter>.Instance.AddInfo("Start Export clienti");
                try
                {
                    // MaxValue is the number of companies, so each WorkState++ below moves the bar
                    // by 100 / MaxValue percent; for example, 4 companies step through 25, 50, 75
                    // and 100.
                    MaxValue = _leadList.Count;
                    DataStartSend = DateTime.Now;
                    foreach (Company c in _leadList)
                    {
                        int numNewRow = 0, numUpdateRow = 0;
                        WorkState++;
                        Task<long[]> companyIdTask = Globals.Client.Companies.FindIdsByCode(c.code);
                        companyIdTask.Wait();
                        long[] companyId = companyIdTask.Result;
                        // The company's contacts come from the local store before the
                        // create-or-update choice, so both branches use the same list.
                        _contactList = _builderDP.DataProvider.GetContactsList(c);

                        // A code that already exists on the CRM means an update. When several ids
                        // match, the first one is used.
                        if (companyId.Length != 0)
                        {
                            //Assegna ID company
                            c.id = companyId[0];

                            //Intersezione agenti del database CRM e Company.Salesman
                            //Effettua l'esportazione solo sugli agenti presenti sul CRM
                            List<string> salesPersonVerificati = new List<string>();
                            // Keeps only salespersons whose email equals that of a green row, that
                            // is, a CRM user matched to a local agent. For example, salespersons a
                            // and b with only a green leaves just a.
                            // Companies of the all-customers list have none (null): nothing to filter.
                            for (int i = 0; c.salesPersons != null && i < c.salesPersons.Count; i++)
                            {
                                string salesPerson = c.salesPersons[i];
                                foreach (AgentView ag in (List<AgentView>)Values)
                                {
                                    if (string.Equals(ag.Email, salesPerson) && ag.Exportable.Equals(Img.Verde))
                                    {
                                        salesPersonVerificati.Add(salesPerson);
                                        break;
                                    }
                                }
                            }

                            if (c.salesPersons != null) c.salesPersons = salesPersonVerificati;
                            // Each company adds one to either the updated count or the new count.
                            numUpdate++; numUpdateRow++;
                            Singleton<EasyCrmLog4netAdapter>.Instance.AddInfo("Update EasyCRM code:" + c.code);
                            Globals.Client.Companies.Update(Implementors.Mapper.Convert(c)).Wait();
                        }
                        else
                        {
                            Singleton<EasyCrmLog4netAdapter>.Instance.AddInfo("Create EasyCRM code:" + c.code);
                            // The create result is not used for the id. Instead the code is looked
                            // up again and, if found, its first id becomes c.id for the contacts
                            // below.
                            Globals.Client.Companies.Create(Implementors.Mapper.Convert(c)).Wait();
                            Task<long[]> companyIdTask3 = Globals.Client.Companies.FindIdsByCode(c.code);
                            companyIdTask3.Wait();
                            companyId = companyIdTask3.Result;
                            if (companyId.Length != 0)
                            {
                                c.id = companyId[0];
                            }

                            numNew++; numNewRow++;
                        }

                        foreach (Contact cn in _contactList)
                        {
                            // Every contact gets the company id found above. It is then updated,
                            // taking the first id, when its code already exists on the CRM, and
                            // created otherwise.
                            cn.companyId = c.id;
                            Task<long[]> contactIdTask = Globals.Client.Contacts.FindIdsByCode(cn.code);
                            contactIdTask.Wait();
                            if (contactIdTask.Result.Length != 0)
                            {
                                cn.id = contactIdTask.Result[0];
                                Globals.Client.Contacts.Update(Implementors.Mapper.Convert(cn)).Wait();
                            }
                            else
                            {
                                Globals.Client.Contacts.Create(Implementors.Mapper.Convert(cn)).Wait();
                            }
                        }
                    }

                    // Writes one log row per kind of change, each spanning from the run start to
                    // now; a run with no changes writes none.
                    if (numNew > 0)
                    {
                        _builderDP.DataProvider.AddLog(numNew, DataStartSend, DateTime.Now, "create successful",
                                "General");
                    }

                    if (numUpdate > 0)
                    {
                        _builderDP.DataProvider.AddLog(numUpdate, DataStartSend, DateTime.Now, "update successful",
                                "General");
                    }

                    ValuesLog = _builderDP.DataProvider.GetLogs();
                    NotifyPropertyChanged("ValuesLog");

                    EventHandler<ExportEventArgs> handler = ExportTerminated;
                    if (handler != null)
                    {
                        var args = new ExportEventArgs();
                        // The description counts companies, so 2 created and 3 updated reports 5.
                        if (numNew + numUpdate > 0)
                        {
                            args.Description = "Operazione conclusa correttamente. " +
                                               "Aggiornati n." + (numNew + numUpdate).ToString() +
                                               " Clienti ";
                        }
                        else
                        {
                            args.Description = "Operazione conclusa correttamente. Nessuna modifica dall\'ultimo invio";
                        }

                        args.Success = true;

                        handler(this, args);
                    }
                }
                catch (Exception ex)
                {
                    // On failure two rows are logged: the companies handled so far, and the rest
                    // as failed. For example, 10 companies with 4 handled log 4 and 6. The handler
                    // receives the stack trace as its description.
                    _builderDP.DataProvider.AddLog(numNew + numUpdate, DataStartSend, DateTime.Now,
                        "created/updated successful", "General");
                    _builderDP.DataProvider.AddLog(_leadList.Count - (numNew + numUpdate), DataStartSend,
                        DateTime.Now, "sent failed", "General");
                    EventHandler<ExportEventArgs> handler = ExportTerminated;
                    if (handler != null)
                    {
                        var args = new ExportEventArgs();
                        args.Description = ex.StackTrace;
                        args.Success = false;

                        handler(this, args);
                    }
                }

                // Force applies to one run only and is cleared whether the run succeeded or not.
                Force = false;
                NotifyPropertyChanged("Force");
                LoadingCursor = "Default";
                NotifyPropertyChanged("LoadingCursor");
                if (Silent)
                {
                    // Unattended mode ends the whole process here, after the logs are written and
                    // the completion handler has run.
                    System.Environment.Exit(0);
                }

                _bgWorker = null;
            };
            _bgWorker.RunWorkerAsync();
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Has nothing to release; the worker is dropped at the end of each run.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
    }
}
