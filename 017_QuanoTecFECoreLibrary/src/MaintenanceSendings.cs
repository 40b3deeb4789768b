/*
 * Clears stored file content for one company's older sendings and then logs that the cleanup ran.
 * A single SQL batch, wrapped in one transaction, nulls XML and signed-file columns in three
 * tables. It touches only sendings dated before the cut-off whose service type is 3 and whose
 * document type is not 3.
 */
using System;
using System.Data.SqlClient;
using QuanoTec.FE.CoreLibrary.Diagnostic;

namespace QuanoTec.FE.CoreLibrary
{
    internal class MaintenanceSendings
    {
        public void ClearCompanySendings(string companyCode, DateTime untilDate)
        {
            using (ILog log = LogFactory.CreateFELog())
            {
                ClearFileContentFields(companyCode, untilDate);
                log.AddInformation("Eseguita pulizia campi contenuto file", "ClearCompanySendings");
            }
        }

        void ClearFileContentFields(string companyCode, DateTime untilDate)
        {
            string mergedSql = BuildStatementToClearFileContentFields(untilDate);
            using (var dbContext = new FEDbContext())
            {
                // The batch runs with a timeout of 600 on the context's command. A null company
                // code becomes an empty string, which matches only rows whose company code is
                // empty.
                dbContext.ExecuteSqlCommand(mergedSql, 600, new SqlParameter("@companyCode", companyCode ?? string.Empty));
            }
        }

        string BuildStatementToClearFileContentFields(DateTime untilDate)
        {
            // Year, zero-padded month and day form a yyyy-MM-dd ODBC date literal. The time part
            // is dropped and the test is strict, so sendings on the cut-off day itself are not
            // cleared.
            string untilDateParameter = untilDate.Year + "-" + untilDate.Month.ToString("00") + "-" + untilDate.Day.ToString("00");
            string filter = "WHERE S.SendingDate < { d'" + untilDateParameter + "'} " +
                "AND S.SendingServiceType = " + 3 + " " +
                "AND S.DocumentType <> " + 3 + " " +
                "AND I.CompanyCode=@companyCode";
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("BEGIN TRANSACTION;");
            sb.AppendLine();

            // Each UPDATE also requires its target column to be non-null, so rows that were
            // already cleared are not written again.
            sb.AppendLine("UPDATE InvoicePASendingSet SET XmlInvoicePA = NULL");
            sb.AppendLine("FROM InvoicePASendingSet S INNER JOIN InvoicePASet I ON(I.Id=S.InvoicePAId)");
            sb.AppendLine(filter + " AND NOT S.XmlInvoicePA IS NULL;");
            sb.AppendLine();

            sb.AppendLine("UPDATE HubInvoiceFEPASet SET SignedFileContent = NULL");
            sb.AppendLine("FROM HubInvoiceFEPASet H INNER JOIN InvoicePASendingSet S ON (S.Id=H.Sending_Id)");
            sb.AppendLine("INNER JOIN InvoicePASet I ON (I.Id=S.InvoicePAId)");
            sb.AppendLine(filter + " AND NOT H.SignedFileContent IS NULL;");
            sb.AppendLine();

            // This filter checks only XmlInvoicePA, so XmlDocDms is left as it is on rows where
            // XmlInvoicePA is already null.
            sb.AppendLine("UPDATE InvoicePASet SET XmlInvoicePA = NULL, XmlDocDms = NULL");
            sb.AppendLine("FROM InvoicePASet I INNER JOIN InvoicePASendingSet S ON (S.InvoicePAId=I.Id)");
            sb.AppendLine(filter + " AND NOT I.XmlInvoicePA IS NULL;");
            sb.AppendLine();
            
            sb.AppendLine("COMMIT;");
            return sb.ToString();
        }
    }
}
