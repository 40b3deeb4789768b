/*
 * Keeps a single stored row that acts as a run flag for document processing. Running switches
 * Status between 2 and 1 and stamps the dates, UpdateProgressDate refreshes ProgressDate as a
 * heartbeat while Status is 2, and IsRunning reports whether a run is live. Each method opens its
 * own FEDbContext and loads the row through RetrieveElabDocSignal, so it acts on the database row
 * rather than on this instance. Each method does nothing when no row exists.
 */
namespace QuanoTec.FE.CoreLibrary.Model {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;

    public class ElabDocSignal {
        public ElabDocSignal() {
            Status = 1; // Fermo
            ProgressOffset = 60;
        }

        internal void Running(bool running) {
            using (var db = new FEDbContext()) {
                var self = db.RetrieveElabDocSignal();
                if (self != null) {
                    if (running) {
                        self.Status = 2; // Elaborazione
                        self.StartDate = DateTime.Now;
                        self.EndDate = null;
                        self.ProgressDate = self.StartDate;
                    } else {
                        self.Status = 1; // Fermo
                        self.EndDate = DateTime.Now;
                        self.ProgressDate = self.EndDate;
                    }
                    db.SaveChanges();
                }
            }
        }

        // True se è già in esecuzione
        internal bool IsRunning() {
            bool running = false;
            using (var db = new FEDbContext()) {
                var self = db.RetrieveElabDocSignal();
                if (self != null) {
                    if (self.Status == 2) // Elaborazione
                    {
                        // A run whose last heartbeat is ProgressOffset minutes old or more counts
                        // as stopped. Example: with an offset of 60, a heartbeat 45 minutes ago
                        // means running, and one 75 minutes ago gives false. ProgressDate must
                        // hold a value while Status is 2, which Running(true) ensures.
                        double elapsedMinutes = (DateTime.Now - self.ProgressDate.Value).TotalMinutes;
                        if (elapsedMinutes < self.ProgressOffset)
                            running = true;
                    }
                }
            }
            return running;
        }

        internal void UpdateProgressDate() {
            using (var db = new FEDbContext()) {
                var self = db.RetrieveElabDocSignal();
                if (self != null && self.Status == 2) {
                    self.ProgressDate = DateTime.Now;
                    db.SaveChanges();
                }
            }
        }

        private int Id { get; set; }

        private int Status { get; set; }

        private DateTime? StartDate { get; set; }

        private DateTime? ProgressDate { get; set; }

        private DateTime? EndDate { get; set; }

        private int ProgressOffset { get; set; }
    }
}
