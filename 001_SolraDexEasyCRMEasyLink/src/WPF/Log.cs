/*
 * Expands sync log entries into readable display rows. LogConvertito only holds a date, a message
 * and a type. ListaLog walks the entries in order and, for each one, appends five rows: processing
 * start, record count, company update, completion and outcome. The output is therefore always five
 * times as long as the input, and its order follows the input. The first three rows carry
 * StartDate and the last two carry EndDate.
 */
using System;
using System.Collections.Generic;
using ObraTia.EasyCrm.Core;

namespace SolraDex.EasyCRM.EasyLink.WPF
{
    public class LogConvertito
    {
        private DateTime dataOperazione;

        public DateTime DataOperazione
        {
            get { return dataOperazione; }
            set { dataOperazione = value; }
        }
        private string messaggio;

        public string Messaggio
        {
            get { return messaggio; }
            set { messaggio = value; }
        }
        private string tipo;

        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

    }

    public class ConvertLogs
    {
        /// <summary>
        /// An empty list gives an empty result, and a null list throws when the loop starts.
        /// </summary>
        public static List<LogConvertito> ListaLog(List<LogEntry> logs)
        {
            List<LogConvertito> logsConvertiti = new List<LogConvertito>();
            foreach (LogEntry entry in logs)
            {
                LogConvertito start = new LogConvertito();
                start.DataOperazione = entry.StartDate;
                start.Messaggio = "Inizio Elaborazione";
                // Tipo is the text before the first space of Message, so "Sync completed" gives
                // "Sync", and a message with no space gives the whole message. All five rows
                // repeat this value.
                start.Tipo = entry.Message.Split(' ')[0];

                LogConvertito recorCount = new LogConvertito();
                recorCount.DataOperazione = entry.StartDate;
                recorCount.Messaggio = "RecordCount : " + entry.SentLeads;
                recorCount.Tipo = entry.Message.Split(' ')[0];

                LogConvertito update = new LogConvertito();
                update.DataOperazione = entry.StartDate;
                update.Messaggio = "Update Company: " + entry.CompanyName;
                update.Tipo = entry.Message.Split(' ')[0];

                LogConvertito end = new LogConvertito();
                end.DataOperazione = entry.EndDate;
                end.Messaggio = "Elaborazione Completata";
                end.Tipo = entry.Message.Split(' ')[0];

                LogConvertito esito = new LogConvertito();
                esito.DataOperazione = entry.EndDate;
                // The outcome check ignores case and looks for "success" anywhere in Message, so
                // "Export SUCCESS" becomes "con successo" and any message without it becomes
                // "fallita".
                esito.Messaggio = "Fine elaborazione :" + (entry.Message.ToLower().IndexOf("success") > -1 ? "con successo" : "fallita");
                esito.Tipo = entry.Message.Split(' ')[0];

                // The rows are added in this fixed order so a display lists each entry's steps
                // from start to outcome.
                logsConvertiti.Add(start);
                logsConvertiti.Add(recorCount);
                logsConvertiti.Add(update);
                logsConvertiti.Add(end);
                logsConvertiti.Add(esito);
            }


            return logsConvertiti;
        }


    }
}
