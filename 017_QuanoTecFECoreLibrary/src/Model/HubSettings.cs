/*
 * Holds the global hub configuration: five service addresses, a fallback last incoming date, the
 * SkipErrorOnDecodeInvoices flag and the minute offset that moves sync start times back. Each
 * static helper opens its own FEDbContext, reads whatever RetrieveHubSettings returns, and falls
 * back to fixed defaults when that is null. SetLastIncomingDate writes outside any ambient
 * transaction. HubCredential uses GetChangesDateOffset and GetLastIncomingDate when working out
 * where downloads resume.
 */
using System;
using System.Runtime.Serialization;
using System.Transactions;

namespace QuanoTec.FE.CoreLibrary.Model
{
    [DataContract(IsReference = true)]
    public class HubSettings
    {
        #region Class Properties

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string HubReadServiceAddress { get; set; }

        [DataMember]
        public string MessageServiceAddress { get; set; }

        [DataMember]
        public string AuthenticationServiceAddress { get; set; }

        [DataMember]
        public string SubjectServiceAddress { get; set; }

        [DataMember]
        public DateTime? LastIncomingDate { get; set; }

        [DataMember]
        public string HubWriteServiceAddress { get; set; }

        [DataMember]
        public bool SkipErrorOnDecodeInvoices { get; set; }

        [DataMember]
        public int ChangesDateOffset { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Copies only the five service addresses. SkipErrorOnDecodeInvoices is set to true
        /// whatever the source holds, and Id, LastIncomingDate and ChangesDateOffset keep their
        /// current values.
        /// </summary>
        internal void CopyFrom(HubSettings source)
        {
            HubReadServiceAddress = source.HubReadServiceAddress;
            HubWriteServiceAddress = source.HubWriteServiceAddress;
            MessageServiceAddress = source.MessageServiceAddress;
            SubjectServiceAddress = source.SubjectServiceAddress;
            AuthenticationServiceAddress = source.AuthenticationServiceAddress;
            SkipErrorOnDecodeInvoices = true;
        }

        #region Last Incoming Date

        /// <summary>
        /// Returns null both when no settings exist and when the stored date is null, so callers
        /// cannot tell the two cases apart.
        /// </summary>
        internal static DateTime? GetLastIncomingDate()
        {
            using (var dbContext = new FEDbContext())
            {
                HubSettings hubSettings = dbContext.RetrieveHubSettings();

                if (hubSettings != null)
                {
                    return hubSettings.LastIncomingDate;
                }
            }

            return null;
        }

        internal static void SetLastIncomingDate(DateTime dateTime)
        {
            // The write is committed independently of any caller transaction; with no stored
            // settings nothing is saved.
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {

                using (var dbContext = new FEDbContext())
                {
                    HubSettings hubSettings = dbContext.RetrieveHubSettings();

                    if (hubSettings != null)
                    {
                        hubSettings.LastIncomingDate = dateTime;
                        dbContext.SaveChanges();
                    }
                }
            }
        }
        #endregion

        #region Skip Error On Decode Invoices

        /// <summary>
        /// Returns false when no settings exist, whereas the constructor gives a new object true.
        /// </summary>
        internal static bool GetSkipErrorOnDecodeInvoices()
        {
            using (var dbContext = new FEDbContext())
            {
                HubSettings hubSettings = dbContext.RetrieveHubSettings();

                if (hubSettings != null)
                {
                    return hubSettings.SkipErrorOnDecodeInvoices;
                }
            }

            return false;
        }
        #endregion

        #region Changes Date Offset
        /// <summary>
        /// The offset is in minutes, and 15 is returned when no settings exist, matching the
        /// constructor default. The stored value is used as is: 0 disables the shift, and a
        /// negative value such as -5 moves start times 5 minutes forward.
        /// </summary>
        internal static int GetChangesDateOffset()
        {
            using (var dbContext = new FEDbContext())
            {
                HubSettings hubSettings = dbContext.RetrieveHubSettings();

                if (hubSettings != null)
                {
                    return hubSettings.ChangesDateOffset;
                }

                return 15; //Change date 15 minutes backwards 
            }
        }
        #endregion

        /// <summary>
        /// True only while the local clock hour is 0, from 00:00 up to 00:59:59; at any other hour
        /// it returns false.
        /// </summary>
        internal static bool CanExecuteDocumentsSynchronization()
        {
            var hour = DateTime.Now.Hour;

            if (hour == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks the five addresses in a fixed order and throws on the first null or empty one, so
        /// each call reports only one missing address.
        /// </summary>
        internal void Validate()
        {
            if(String.IsNullOrEmpty(this.AuthenticationServiceAddress))
                throw new Exception("L'indirizzo del servizio Web di autenticazione Hub di SolraDex non può essere nullo");

            if(String.IsNullOrEmpty(this.HubReadServiceAddress))
                throw new Exception("L'indirizzo per le operazioni di lettura del servizio Web Hub di SolraDex non può essere nullo");

            if (String.IsNullOrEmpty(this.HubWriteServiceAddress))
                throw new Exception("L'indirizzo per le operazioni di scrittura del servizio Web Hub di SolraDex non può essere nullo");

            if (String.IsNullOrEmpty(this.MessageServiceAddress))
                throw new Exception("L'indirizzo del servizio Web di messaggi Hub di SolraDex non può essere nullo");

            if (String.IsNullOrEmpty(this.SubjectServiceAddress))
                throw new Exception("L'indirizzo del servizio Web di anagrafiche Hub di SolraDex non può essere nullo");
        }
        #endregion

        /// <summary>
        /// These defaults apply only to objects built in code. DataContractSerializer does not run
        /// constructors, so a deserialized instance missing these members gets false and 0.
        /// </summary>
        public HubSettings()
        {
            SkipErrorOnDecodeInvoices = true;
            ChangesDateOffset = 15;
        }
    }
}
