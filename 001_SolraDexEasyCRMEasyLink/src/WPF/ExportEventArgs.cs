/*
 * Outcome of one export run, raised by RegUIVM.ExportTerminated: the text to show and whether the
 * run succeeded.
 */
using System;

namespace SolraDex.EasyCRM.EasyLink.WPF
{
    public class ExportEventArgs : EventArgs
    {
        public string Description { get; set; }
        public bool Success { get; set; }
    }
}
