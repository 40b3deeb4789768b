/*
 * Holds a read-only result: the constructor sets every value once, and the private setters stop
 * callers from changing them later.
 */
namespace LorbeZo.EInvoicing
{
    using System;

    /// <summary>
    /// What changed for a company on the hub since a given time: sent (active), received
    /// (passive) and rejected invoices, each with its latest change.
    /// </summary>
    public class CompanyOverview
    {
        /// <summary>
        /// Arguments map by position. active, passive and rejected fill the three
        /// ThereAre...Modified flags, and the three timestamps follow in the same order. Swapping
        /// two arguments of the same type still compiles but mixes up the directions.
        /// </summary>
        public CompanyOverview(string itemId, string taxId, bool active, bool passive, bool rejected,
            DateTime lastTimestampActive, DateTime lastTimestampPassive, DateTime lastTimestampRejected)
        {
            ItemId = itemId;
            TaxId = taxId;
            ThereAreActiveInvoicesModified = active;
            ThereArePassiveInvoicesModified = passive;
            ThereAreRejectedInvoicesModified = rejected;
            LastTimestampActive = lastTimestampActive;
            LastTimestampPassive = lastTimestampPassive;
            LastTimestampRejected = lastTimestampRejected;
        }

        public string ItemId { get; private set; }

        public string TaxId { get; private set; }

        public bool ThereAreActiveInvoicesModified { get; private set; }

        public bool ThereArePassiveInvoicesModified { get; private set; }

        public bool ThereAreRejectedInvoicesModified { get; private set; }

        public DateTime LastTimestampActive { get; private set; }

        public DateTime LastTimestampPassive { get; private set; }

        public DateTime LastTimestampRejected { get; private set; }
    }
}
