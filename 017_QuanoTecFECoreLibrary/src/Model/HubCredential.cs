/*
 * Stores one company's hub login data and the two watermarks that decide where incremental
 * downloads resume. Each static helper opens its own FEDbContext and looks the credential up by
 * company code. The getters move a stored date back by the configured minute offset. The setters
 * save the new watermark outside any ambient transaction.
 */
using System;
using System.Runtime.Serialization;
using System.Transactions;

namespace QuanoTec.FE.CoreLibrary.Model
{
    [DataContract(IsReference = true)]
    public class HubCredential : IExtensibleDataObject
    {
        #region Class Data

        /// <summary>
        /// A single shared instance with every property at its default: null strings and dates, and
        /// Id 0.
        /// </summary>
        public static readonly HubCredential Empty = new HubCredential();

        #endregion

        #region Properties

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string ApplicationName { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string SecurityToken { get; set; }

        [DataMember]
        public string CompanyId { get; set; }

        [DataMember]
        public DateTime? LastIncomingDate { get; set; }

        [DataMember]
        public DateTime? LastSendingUpdateDate { get; set; }

        #endregion

        #region IExtensibleDataObject Membri di

        public ExtensionDataObject ExtensionData
        {
            get;
            set;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Copies the connection fields but not Id, the watermarks or SecurityToken. The token is
        /// cleared when the username or password differs, so a token obtained with the old login is
        /// dropped. The comparison must run before the assignments, which would otherwise make both
        /// sides equal.
        /// </summary>
        internal void CopyFrom(HubCredential source)
        {
            CompanyCode = source.CompanyCode;
            ApplicationName = source.ApplicationName;
            if (this.Username != source.Username || this.Password != source.Password)
            {
                this.SecurityToken = null;
            }
            this.Username = source.Username;
            this.Password = source.Password;
            this.CompanyId = source.CompanyId;
        }

        /// <summary>
        /// Checks only Username and Password for null or empty, throwing a plain Exception; the
        /// other fields are not checked.
        /// </summary>
        internal void Validate()
        {
            if (String.IsNullOrEmpty(Username))
                throw new Exception("L'utente per il servizio Web Hub di SolraDex non può essere nullo");

            if (String.IsNullOrEmpty(Password))
                throw new Exception("La password per il servizio Web Hub di SolraDex non può essere nulla");
        }

        #region Last Incoming Date
        /// <summary>
        /// Throws when no credential exists for companyCode. Otherwise the start time comes from
        /// the credential's LastIncomingDate, then from the global HubSettings date, both moved
        /// back by the offset, and finally from today minus seven days. The offset is still
        /// reported in that last case even though it is not subtracted. GetChangesDateOffset and
        /// HubSettings.GetLastIncomingDate each open a further context while this one is open.
        /// </summary>
        internal static DateTime GetLastIncomingDate(string companyCode, out int changesDateOffset)
        {
            HubCredential hubCredential = null;
            DateTime? dateTime;

            using (var dbContext = new FEDbContext())
            {
                hubCredential = dbContext.RetrieveHubCredential(companyCode);

                if (hubCredential != null)
                {
                    changesDateOffset = Model.HubSettings.GetChangesDateOffset();

                    dateTime = hubCredential.LastIncomingDate;
                    if (dateTime != null)
                    {
                        // Example: a stored 10:00 with an offset of 15 gives 09:45.
                        dateTime = dateTime.Value.AddMinutes(-changesDateOffset);
                    }
                    else
                    {
                        dateTime = Model.HubSettings.GetLastIncomingDate();

                        if (dateTime != null)
                            dateTime = dateTime.Value.AddMinutes(-changesDateOffset); //sottraggo qualche minuto per evitare eventuali sfasamenti
                        else
                            dateTime = DateTime.Today.AddDays(-7);
                    }

                    return dateTime.Value;
                }
                else
                    throw new Exception("Le credenziali utente per l'azienda " + companyCode + " non trovate in archivio");
            }
        }

        internal static void SetLastIncomingDate(string companyCode, DateTime dateTime)
        {
            // Suppress keeps this write out of the caller's transaction, so the watermark stays
            // saved even if that transaction rolls back.
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {
                using (var dbContext = new FEDbContext())
                {
                    HubCredential hubCredential = dbContext.RetrieveHubCredential(companyCode);

                    // An unknown company code is ignored here, whereas the getter throws for it.
                    if (hubCredential != null)
                    {
                        hubCredential.LastIncomingDate = dateTime;
                        dbContext.SaveChanges();
                    }
                }
            }
        }
        #endregion Last Incoming Date

        #region Last Sending Date
        /// <summary>
        /// Never throws. A missing credential or a missing date gives today minus seven days and an
        /// offset of 0; only a stored date reads the offset, so 08:30 with an offset of 15 returns
        /// 08:15.
        /// </summary>
        internal static DateTime GetLastSendingUpdateDate(string companyCode, out int changesDateOffset)
        {
            var dateTime = DateTime.Today.AddDays(-7);
            changesDateOffset = 0;

            using (var dbContext = new FEDbContext())
            {
                HubCredential hubCredential = dbContext.RetrieveHubCredential(companyCode);

                if (hubCredential != null)
                {
                    if (hubCredential.LastSendingUpdateDate != null)
                    {
                        changesDateOffset = Model.HubSettings.GetChangesDateOffset();
                        dateTime = hubCredential.LastSendingUpdateDate.Value.AddMinutes(-changesDateOffset); //sottraggo qualche minuto per evitare eventuali sfasamenti
                    }
                }
            }

            return dateTime;
        }

        /// <summary>
        /// Works like SetLastIncomingDate: it writes outside the ambient transaction and does
        /// nothing for an unknown company.
        /// </summary>
        internal static void SetLastSendingUpdateDate(string companyCode, DateTime dateTime)
        {
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {
                using (var dbContext = new FEDbContext())
                {
                    HubCredential hubCredential = dbContext.RetrieveHubCredential(companyCode);

                    if (hubCredential != null)
                    {
                        hubCredential.LastSendingUpdateDate = dateTime;
                        dbContext.SaveChanges();
                    }
                }
            }
        }
        #endregion 
        #endregion

        #region Override Methods
        /// <summary>
        /// Only Username and CompanyId appear; Password and SecurityToken are never included in the
        /// text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Username: {0}, CompanyId: {1}", Username, CompanyId);
        }
        #endregion Override Methods
    }
}
