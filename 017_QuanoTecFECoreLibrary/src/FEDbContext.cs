using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using QuanoTec.FE.CoreLibrary.Authentication;
using QuanoTec.FE.CoreLibrary.Encryption;
using QuanoTec.FE.CoreLibrary.Model;

namespace QuanoTec.FE.CoreLibrary
{
    using System.Data.Entity.Core.EntityClient;
    using System.Data.SqlClient;
    using System.Configuration;
    

    internal partial class FEDbContext : IDisposable
    {
        ILogin login;
        private string connectionString;
        private FEModelContainer mc;
        private bool disposed;

        public static bool DbExists()
        {
            using (SqlConnection connection = new SqlConnection(CreateSqlDbInstanceConnectionString()))
            {
                var databaseName = ConfigurationManager.AppSettings["FEDatabase"];                
                using (SqlCommand cmd = new SqlCommand("SELECT db_id(@databaseName)", connection))
                {
                    cmd.Parameters.AddWithValue("@databaseName", (object)databaseName ?? DBNull.Value);
                    connection.Open();
                    // db_id returns NULL when no database has that name, so existence means the
                    // scalar is anything other than DBNull; a missing "FEDatabase" setting is sent
                    // as NULL and so reports false.
                    return cmd.ExecuteScalar() != DBNull.Value;
                }
            }
        }

        /// <summary>
        /// Builds a server-level connection string with no InitialCatalog, so it can connect before
        /// the configured database exists.
        /// </summary>
        private static string CreateSqlDbInstanceConnectionString()
        {
            var sqlSB = new SqlConnectionStringBuilder();
            sqlSB.DataSource = ConfigurationManager.AppSettings["FEDataSource"];
            // bool.Parse throws if "FEIntegratedSecurity" is missing or is not "true"/"false", so
            // this setting is required in every configuration.
            sqlSB.IntegratedSecurity = bool.Parse(ConfigurationManager.AppSettings["FEIntegratedSecurity"]);
            // Stored credentials are read and decrypted only for SQL authentication; with
            // integrated security the Windows identity is used and FELogin/FEPassword are never
            // touched.
            if (!sqlSB.IntegratedSecurity)
            {
                var login = ConfigurationManager.AppSettings["FELogin"];
                login = Crypto.Decrypt(login, "<decryption-key>");
                var password = ConfigurationManager.AppSettings["FEPassword"];
                password = Crypto.Decrypt(password, "<decryption-key>");
                sqlSB.UserID = login;
                sqlSB.Password = password;
            }

            return sqlSB.ConnectionString;
            }

        /// <summary>
        /// Groups repetitive errors per document, e.g. three rows for document "A" give one row
        /// with DocumentId "A" and Count 3; the query stays deferred so callers can compose it
        /// further.
        /// </summary>
        private IQueryable<RepetiveErrorCount> GetRepetiveErrorCounts()
        {
            var query = mc.RepetitiveErrorSet.GroupBy(e => e.DocumentId)
                .Select(g => new RepetiveErrorCount
                {
                    DocumentId = g.Key,
                    Count = g.Count()
                });
            return query;
        }

        public FEDbContext():this(CreateConnectionString())
        {
        }

        /// <summary>
        /// The login supplies its own connection string and is kept on the instance; the other
        /// constructors leave the login null.
        /// </summary>
        public FEDbContext(ILogin login) : this(login.ConnectionString)
        {
            this.login = login;
        }

        public FEDbContext(string connectionString)
        {
            this.connectionString = connectionString;
            mc = new FEModelContainer(connectionString);
            // Zero or negative keeps the provider's default command timeout instead of overriding
            // it.
            int commandTimeout = AppParams.GetCommandTimeout();
            if (commandTimeout > 0) ((IObjectContextAdapter)mc).ObjectContext.CommandTimeout = commandTimeout;
        }
        

        public static string CreateConnectionString()
        {
            string login = string.Empty;
            string password = string.Empty;

            string dataSource = ConfigurationManager.AppSettings["FEDataSource"];
            string initialCatalog = ConfigurationManager.AppSettings["FEDatabase"];
            bool integratedSecurity = bool.Parse(ConfigurationManager.AppSettings["FEIntegratedSecurity"]);


            EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder();
            // The metadata paths must match the embedded model resource names, or Entity Framework
            // fails to load the mapping when the context opens.
            entityBuilder.Metadata = "res://*/Model.FEModel.csdl|res://*/Model.FEModel.ssdl|res://*/Model.FEModel.msl";
            entityBuilder.Provider = "System.Data.SqlClient";

            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder();
            sqlBuilder.DataSource = dataSource;
            sqlBuilder.InitialCatalog = initialCatalog;
            sqlBuilder.IntegratedSecurity = integratedSecurity;
            // Under Mono a connection enlisted in a TransactionScope fails its commit (disposed
            // SqlDelegatedTransaction); unenlisted, each SaveChanges commits its own transaction.
            sqlBuilder.Enlist = false;
            if (!sqlBuilder.IntegratedSecurity)
            {
                login = ConfigurationManager.AppSettings["FELogin"];
                login = Crypto.Decrypt(login, "<decryption-key>");
                password = ConfigurationManager.AppSettings["FEPassword"];
                password = Crypto.Decrypt(password, "<decryption-key>");
                sqlBuilder.UserID = login;
                sqlBuilder.Password = password;
            }
            
            // The SQL connection string is nested inside the entity connection string, which
            // Entity Framework needs to combine model metadata with the provider.
            entityBuilder.ProviderConnectionString = sqlBuilder.ConnectionString;
            string connectionString = entityBuilder.ToString();
            return connectionString;
        }
        internal string ConnectionString
        {
            get
            {
                return connectionString;
            }
        }

        public bool InvoiceExists(string id)
        {
            // Count() > 0 counts every match on the server where only one is needed; the result is
            // the same as an existence test.
            if (mc.InvoicePASet.Where(p => p.Id == id).Count() > 0)
            {
                return true;
            }
            return false;
        }

        internal Invoice RetrieveInvoiceByExternalId(string externalId)
        {
            Invoice retVal = null;
            // Follows the chain invoice to sending to hub to find the invoice whose hub record
            // carries this external id; with several matches only the first id returned is used.
            string invoiceId = mc.Database.SqlQuery<string>("SELECT Invoice.Id FROM InvoicePASet Invoice" +
                                                             " INNER JOIN InvoicePASendingSet Sending ON( Invoice.Id = sending.InvoicePAId)" +
                                                             " INNER JOIN HubInvoiceFEPASet Hub ON ( Hub.Sending_Id = sending.Id )" +
                                                             " WHERE Hub.HubId = @HubId",
                                                             new SqlParameter("HubId", (object)externalId ?? DBNull.Value)).FirstOrDefault();
            // The id found is reloaded through RetrieveInvoice so the caller gets the tracked
            // entity with its sendings graph included.
            if (!string.IsNullOrEmpty(invoiceId))
            {
                retVal = RetrieveInvoice(invoiceId);
            }
            return retVal;
            
        }

        public Invoice FindInvoiceAsTheSameDocument(Invoice invoice)
        {
            // An empty or null sequential is sent as NULL; because "=" never matches NULL in SQL,
            // invoices without a sequential never count as duplicates here.
            object serie = DBNull.Value;
            if (!string.IsNullOrEmpty(invoice.InvoiceSequential))
            {
                serie = invoice.InvoiceSequential;
            }
            object[] parameterValues = new object[]
            {
                new SqlParameter("InvoiceNumber", invoice.InvoiceNumber),
                new SqlParameter("InvoiceSequential", serie),
                new SqlParameter()
                {
                    ParameterName="InvoiceDate",
                    SqlDbType = System.Data.SqlDbType.DateTime,
                    Value = invoice.InvoiceDate
                },
                new SqlParameter("VATRegister",invoice.VATRegister),
                new SqlParameter("CompanyCode",invoice.CompanyCode)
            };
            // Two invoices are the same document when number, sequential, date, VAT register and
            // company code all match exactly.
            string invoiceId = mc.Database.SqlQuery<string>("SELECT Invoice.Id FROM InvoicePASet Invoice" +
                                                             " WHERE Invoice.InvoiceNumber=@InvoiceNumber " +
                                                             " AND Invoice.InvoiceSequential=@InvoiceSequential " +
                                                             " AND Invoice.InvoiceDate=@InvoiceDate "+
                                                             " AND Invoice.VATRegister=@VATRegister "+
                                                             " AND Invoice.CompanyCode=@CompanyCode", parameterValues
                ).FirstOrDefault();
            if (!string.IsNullOrEmpty(invoiceId))
            {
                return RetrieveInvoice(invoiceId);
            }
            return null;
        }

        public void AddInvoice(Invoice invoice)
        {
            // Keeps a creation date the caller already set; only fills it in when missing, in
            // local time.
            if (!invoice.DateCreated.HasValue)
            {
                invoice.DateCreated = DateTime.Now;
            }
            // Only invoices still in the ToSet state receive their initial state; any explicit
            // state is left as given.
            if (invoice.State == InvoiceStates.ToSet)
            {
                invoice.SetInitialState();
            }
            // The invoice is only added to the context; nothing is written until changes are saved
            // elsewhere.
            mc.InvoicePASet.Add(invoice);
        }

        public Invoice RetrieveInvoice(string invoiceId)
        {
            // Eagerly loads each sending's FEPAFatturaPA, Hub and SdI results so they are
            // available without extra lazy loads; returns null when the id is unknown.
            return mc.InvoicePASet
                .Include(p => p.Sendings.Select(f => f.FEPAFatturaPA))
                .Include(p => p.Sendings.Select(h => h.Hub))
                .Include(p => p.Sendings.Select(s => s.SendingSdIResults))
                .Where(invoicePA => invoicePA.Id == invoiceId)
                .FirstOrDefault();
        }

        public IEnumerable<Invoice> RetrieveAllInvoicesToSign()
        {
            var query = GetRetriveAllInvoiceQuery();

            // Frozen invoices are excluded from every signing list even when they are locked.
            query = query.Where(p => p.State == InvoiceStates.Locked && p.Freezed == false);

            return query.ToList();
        }

        public IEnumerable<Invoice> RetrieveAllInvoicesToSign(IEnumerable<string> invoicesIds)
        {
            var query = GetRetriveAllInvoiceQuery();

            query = query.Where(p => p.State == InvoiceStates.Locked && p.Freezed == false);

            // The id filter narrows the state filter, so a requested id outside the Locked, not
            // frozen set is silently left out.
            query = AddDocumentsIdFilter(query, invoicesIds);

            return query.ToList();
        }
        public IEnumerable<Invoice> RetrieveAllInvoicesSigningInProgress(IEnumerable<string> invoicesIds)
        {
            var query = GetRetriveAllInvoiceQuery();

            query = query.Where(p => p.State == InvoiceStates.SigningInProgress && p.Freezed == false);

            query = AddDocumentsIdFilter(query, invoicesIds);

            return query.ToList();
        }

        public IEnumerable<Invoice> RetrieveAllInvoicesSigningInProgress()
        {
            var query = GetRetriveAllInvoiceQuery();

            query = query.Where(p => p.State == InvoiceStates.SigningInProgress && p.Freezed == false);
            return query.ToList();
        }

        public IEnumerable<Invoice> RetrieveAllInvoicesToSend()
        {
            var query = GetRetriveAllInvoiceQuery();

            query = AddToSendStateFilter(query);

            return query.ToList();
        }


        public IEnumerable<Invoice> RetrieveAllInvoicesToSend(String companyCode)
        {

            var query = GetRetriveAllInvoiceQuery();

            query = AddToSendStateFilter(query);

            // Applied after the to-send state filter, so only invoices both ready to send and
            // belonging to this company are returned.
            query = query.Where(p => p.CompanyCode == companyCode);
            
            return query.ToList();
        }

        public IEnumerable<Invoice> RetrieveAllInvoicesToSend(IEnumerable<string> invoicesIds)
        {
            var query = GetRetriveAllInvoiceQuery();

            query = AddToSendStateFilter(query);

            query = AddDocumentsIdFilter(query, invoicesIds);

            return query.ToList();
        }

        public IEnumerable<SelectedDocument> RetrieveAllSentInvoices()
        {
            var query = GetQueryRetrieveAllInvoiceToUpdate();

            query = AddSentStateFilter(query);

            return query.ToList();
        }
        public IEnumerable<SelectedDocument> RetrieveAllSentInvoices(String companyCode)
        {
            var query = GetQueryRetrieveAllInvoiceToUpdate(companyCode);

            query = AddSentStateFilter(query);

            return query.ToList();
        }
    }
}
