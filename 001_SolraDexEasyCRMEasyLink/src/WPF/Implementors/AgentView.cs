/*
 * One row of the agent grid: the agent's data plus the row state. Exportable tells green (CRM user
 * matched to a local agent), yellow (CRM user only) and red (local agent unknown to the CRM);
 * only ReadOnly (green) rows can be checked for export.
 */
using ObraTia.EasyCrm.Core;

namespace SolraDex.EasyCRM.EasyLink.WPF.Implementors
{
    public enum Img
    {
        Verde,
        Giallo,
        Rosso
    }

    public class AgentView : Agent
    {
        public Img Exportable { get; set; }
        public string ToolTip { get; set; }
        public bool ReadOnly { get; set; }
        public bool CheckIt { get; set; }
    }
}
