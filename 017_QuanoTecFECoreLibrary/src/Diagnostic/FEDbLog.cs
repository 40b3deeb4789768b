/*
 * Records log entries as LogInfo rows and echoes them to the console, with errors also written to
 * Trace. Every public Add overload funnels into AddLogInfo, which builds the record and, depending
 * on PutInList and PersistenceEnabled, keeps it in memory and saves it through the shared model
 * container. Persisted errors that carry a document id are also handed to a RepetitiveErrors
 * tracker that is created on first use. PickUpLogInfoList drains the in-memory entries, and the
 * Clear methods delete stored rows. Dispose releases the container and the tracker.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;
using System.Data.SqlClient;
using System.Transactions;

namespace QuanoTec.FE.CoreLibrary.Diagnostic
{
    internal class FEDbLog : ILog, IDisposable
    {
        #region Private Fields

        /// <summary>
        /// Created in the constructor and shared by every save and by Clear(documentId). Set to
        /// null on Dispose.
        /// </summary>
        private Model.FEModelContainer mc;
        private bool disposed;
        /// <summary>
        /// Stays null until the first persisted error with a document id arrives.
        /// </summary>
        private RepetitiveErrors repetitiveErrors;
        /// <summary>
        /// Filled only while PutInList is true, and emptied by PickUpLogInfoList.
        /// </summary>
        private List<LogInfo> logInfos = new List<LogInfo>();

        #endregion

        #region Ctor


        public FEDbLog()
        {
            this.mc = new Model.FEModelContainer(FEDbContext.CreateConnectionString());
            // Saving is on by default. PutInList starts false, so nothing is kept in memory unless
            // a caller turns it on.
            PersistenceEnabled = true;
        }

        #endregion

        #region Public Methods

        #region ILog Members

        public bool PutInList { get; set; }
        public bool PersistenceEnabled { get; set; }
        

        private void AddLogInfo(string message, Enumerations.LogInfoType logInfoType, 
            string source, string logCode, string documentId)
        {
            // Any failure in this method, including a failed save, is caught below and reported
            // only through Trace, so logging calls never throw to their callers.
            try
            {
                LogInfo logInfo = new LogInfo();
                logInfo.Type = (int)logInfoType;
                logInfo.Date = DateTime.Now;
                logInfo.Description = message;
                // Null or empty arguments are skipped, leaving those properties at their defaults.
                if (!string.IsNullOrEmpty(source))
                {
                    logInfo.Source = source;
                }
                if (!string.IsNullOrEmpty(logCode))
                {
                    logInfo.LogCode = logCode;
                }
                if (!string.IsNullOrEmpty(documentId))
                {
                    logInfo.DocumentId = documentId;
                }
                if (this.PutInList)
                {
                    this.logInfos.Add(logInfo);
                }
                if (this.PersistenceEnabled)
                {
                    // Suppress runs the save outside any ambient transaction, so the log row is
                    // committed even if the caller's transaction rolls back.
                    using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Suppress))
                    {
                        mc.LogInfoSet.Add(logInfo);
                        try
                        {
                            mc.SaveChanges();
                        }
                        catch
                        {
                            // The failed entry is detached so a later SaveChanges on this shared
                            // container does not retry it. The rethrow lands in the outer catch,
                            // which skips the console and Trace output for this entry.
                            mc.LogInfoSet.Remove(logInfo);
                            throw;
                        }
                    }
                }
                Console.WriteLine(logInfo.Description);
                if (logInfo.Type == (int)LogInfoType.Error)
                {
                    if (!string.IsNullOrEmpty(logInfo.Source))
                    {                        
                        Trace.TraceError("{0} {1} - Source: {2}", FormatDateTime(logInfo.Date), logInfo.Description, logInfo.Source);
                    }
                    else
                    {
                        Trace.TraceError("{0} {1}", FormatDateTime(logInfo.Date), logInfo.Description);
                    }
                    
                    // Errors are tracked as repetitive only when they were also saved.
                    if (PersistenceEnabled)
                    {
                        AddRepetitiveError(logInfo);
                    }
                }
            }
            catch (Exception _ex)
            {
                // Reports a failure of logging itself, with the source prefixed by "AddLogInfo: ".
                Trace.TraceError("{0} {1} - Source: {2}", FormatDateTime(DateTime.Now), ComposeMessage(_ex), ComposeSource(_ex, "AddLogInfo"));
            }
        }

        private void AddRepetitiveError(LogInfo logInfo)
        {
            // Errors without a document id are not tracked.
            if (!string.IsNullOrEmpty(logInfo.DocumentId))
            {
                if (this.repetitiveErrors == null)
                {
                    this.repetitiveErrors = new RepetitiveErrors();
                }
                this.repetitiveErrors.Add(logInfo.DocumentId, logInfo.LogCode, logInfo.Description);
            }
        }

        private string FormatDateTime(DateTime dateTime)
        {
            // The "u" pattern prints the value as yyyy-MM-dd HH:mm:ssZ without converting local
            // time to UTC.
            return string.Format("{0:u}", dateTime);
        }

        private string ComposeMessage(Exception ex)
        {
            string message;
            message = ex.Message;
            // For an outer message "A" with an inner "B", the result is "A Inner Exception: B".
            for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
            {
                message += " Inner Exception: " + inner.Message;
            }
            return message;
        }

        private string ComposeSource(Exception ex, string source)
        {
            // For source "Import", an exception Source "X" and an inner Source "Y", the result is
            // "Import: X Inner Source: Y".
            source = source + ": " + ex.Source;
            for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
            {
                source = source + " Inner Source: " + inner.Source;
            }
            return source;
        }      

        public void AddInformation(string message, string source)
        {
            AddInformation(message, source, null, null);
        }
        public void AddInformation(string message, string source, string code, string documentId)
        {
            
            AddLogInfo(message, LogInfoType.Information, source, code, documentId);
        }
        public void AddInformation(string message, string source, string code)
        {
            AddInformation(message, source, code, null);
        }
        public void AddWarning(string message, string source)
        {
            AddWarning(message, source, null, null);
        }
        public void AddWarning(string message, string source, string code)
        {
            AddWarning(message, source, code, null);
        }
        public void AddWarning(string message, string source, string code, string documentId)
        {
            AddLogInfo(message, LogInfoType.Warning, source, code, documentId);
        }
        public void AddError(string message, string source)
        {
            AddError(message, source, null, null);
        }
        public void AddError(string message, string source, string code)
        {
            AddError(message, source, code, null);
        }
        public void AddError(string message, string source, string code, string documentId)
        {
            AddLogInfo(message, LogInfoType.Error, source, code, documentId);
        }
        /// <summary>
        /// Flattens the exception chain into a single message and source before logging it as an
        /// error.
        /// </summary>
        public void AddError(Exception ex, string source, string code, string documentId)
        {
            string message = ComposeMessage(ex);
            source = ComposeSource(ex, source);
            AddError(message, source, code, documentId);
        }

        #endregion
        #region static methods

        #endregion
        /// <summary>
        /// Calls sp_clearLog with the KeepLogMaxDays setting and does nothing when no settings row
        /// exists. When the procedure reports affected rows, a short-lived logger records an
        /// information entry about the cleanup.
        /// </summary>
        public static void Clear()
        {
            using (FEDbContext FEDb = new FEDbContext())
            {
                Settings settings = FEDb.RetrieveSettings();
                if (settings != null)
                {
                    int minusDays = settings.KeepLogMaxDays;
                    SqlParameter param1 = new SqlParameter("@MinusDays", minusDays);
                    int result = FEDb.ExecuteSqlCommand(
                        "sp_clearLog @MinusDays", param1);
                    if (result > 0)
                    {
                        using (FEDbLog FELog = new FEDbLog())
                        {
                            FELog.AddInformation("Pulizia log effettuata", "Pulizia Log");
                        }
                    }
                }

            }
        }
        public void Clear(string documentId)
        {
            // A null id becomes an empty string, which matches rows whose DocumentId is empty but
            // not rows where it is NULL.
            this.mc.Database.ExecuteSqlCommand("DELETE LogInfoSet WHERE DocumentId = @p0", documentId ?? string.Empty);
        }
        /// <summary>
        /// Returns a snapshot and empties the list, so a second call returns an empty array until
        /// new entries arrive.
        /// </summary>
        public LogInfo[] PickUpLogInfoList()
        {
            LogInfo[] logInfoList = this.logInfos.ToArray();
            this.logInfos.Clear();
            return logInfoList;
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Managed members are released only when disposing is true. The flag turns repeated calls
        /// into no-ops.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    if (this.mc != null)
                    {
                        this.mc.Dispose();
                        this.mc = null;
                    }
                    if (this.repetitiveErrors != null)
                    {
                        this.repetitiveErrors.Dispose();
                        this.repetitiveErrors = null;
                    }
                }
                this.disposed = true;
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
}
