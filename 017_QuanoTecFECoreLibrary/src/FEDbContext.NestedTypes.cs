/*
 * Adds to the FEDbContext partial class a private type pairing a document id with a count, and a
 * static predicate that tests whether an incoming invoice has an outgoing notice.
 */
using System;
using QuanoTec.FE.CoreLibrary.Model;

namespace QuanoTec.FE.CoreLibrary
{
    internal partial class FEDbContext : IDisposable
    {
        #region Nested Types

        #region Nested Type: RepetiveErrorCount

        private class RepetiveErrorCount
        {
            public string DocumentId { get; set; }
            public long Count { get; set; }
        } 

        #endregion

        #endregion

        #region Private Methods

        private static bool IsNoticedOutcoming(IncomingInvoice p) { return p.HasNoticeOutcoming(); }

        #endregion
    } // end of class

}
