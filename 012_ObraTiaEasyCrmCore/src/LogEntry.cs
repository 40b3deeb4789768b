/*
 * Summary of one sync run for an agent and company: start and end times, leads sent, a message and
 * a completion flag held as text.
 */
using System;

namespace ObraTia.EasyCrm.Core
{
    public class LogEntry
    {
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string CodeAgent { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int SentLeads { get; set; }
        public string Message { get; set; }
        public string Completed { get; set; }
    }
}
