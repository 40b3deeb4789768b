namespace QuanoTec.FE.CoreLibrary.Model
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    internal class FEModelContainer : DbContext
    {
        public FEModelContainer()
            : this(false)
        {
        }

        /// <summary>
        /// Reads the connection string named FEModelContainer from the application configuration,
        /// which must carry the entity mapping metadata. Proxies stay off unless requested, so
        /// loaded entities are plain objects with no lazy loading.
        /// </summary>
        public FEModelContainer(bool proxyCreationEnabled)
            : base("name=FEModelContainer")
        {
            Configuration.ProxyCreationEnabled = proxyCreationEnabled;
            CustomerNoticeResultSet = Set<CustomerNoticeResult>();
        }

        public FEModelContainer(string connectionString)
            : this(connectionString, false)
        {
        }

        /// <summary>
        /// The string must be an entity connection string with mapping metadata; a plain database
        /// connection string makes model building throw in OnModelCreating.
        /// </summary>
        public FEModelContainer(string connectionString, bool proxyCreationEnabled)
            : base(connectionString)
        {
            Configuration.ProxyCreationEnabled = proxyCreationEnabled;
            CustomerNoticeResultSet = Set<CustomerNoticeResult>();
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The model comes from mapping metadata, not code. EF only calls this when that
            // metadata is missing, and throwing stops it from inventing a code-first model.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<LogInfo> LogInfoSet { get; set; }
        public DbSet<InvoiceSending> InvoicePASendingSet { get; set; }
        public DbSet<PECSettings> PECSettingsSet { get; set; }
        public DbSet<Invoice> InvoicePASet { get; set; }
        public DbSet<DmsSettings> DmsSettingsSet { get; set; }
        public DbSet<Settings> SettingsSet { get; set; }
        public DbSet<UtdsSettings> UtdsSettingsSet { get; set; }
        public DbSet<FEPACredential> FEPACredentialSet { get; set; }
        public DbSet<FEPAFatturaPA> FEPAFatturaPASet { get; set; }
        public DbSet<SendingSdIResult> SendingSdIResultSet { get; set; }
        public DbSet<FEPASettings> FEPASettingsSet { get; set; }
        public DbSet<IncomingInvoice> IncomingInvoicePASet { get; set; }
        internal DbSet<CustomerNoticeResult> CustomerNoticeResultSet { get; set; }
        public DbSet<CustomerNoticeResultSdIResult> CustomerNoticeResultSdIResultSet { get; set; }
        public DbSet<FEPAFatturaPARicevuta> FEPAFatturaPARicevutaSet { get; set; }
        public DbSet<FEPAEsitoCommittente> FEPAEsitoCommittenteSet { get; set; }
        public DbSet<HubInvoice> HubInvoiceFEPASet { get; set; }
        public DbSet<IncomingInvoiceB2B> IncomingInvoiceB2BSet { get; set; }
        public DbSet<IncomingInvoiceB2BFile> IncomingInvoiceB2BFileSet { get; set; }
        public DbSet<HubSettings> HubSettingsSet { get; set; }
        public DbSet<HubIncomingInvoiceB2B> HubIncomingInvoiceB2BSet { get; set; }
        public DbSet<HubCredential> HubCredentialSet { get; set; }
        public DbSet<ElabDocSignal> ElabDocSignalSet { get; set; }
        public DbSet<RepetitiveError> RepetitiveErrorSet { get; set; }
    }
}
