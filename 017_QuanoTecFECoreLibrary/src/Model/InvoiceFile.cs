/*
 * Carries a named file's content together with the date and state of the sending it came from;
 * Invoice fills those two sending fields when it builds one.
 */
using System;
using System.Runtime.Serialization;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary.Model
{
    [DataContract(IsReference = true)]
    public class InvoiceFile:File
    {
        public InvoiceFile() { }

        public InvoiceFile(File file)
        {
            this.Name = file.Name;
            this.Content = file.Content;
        }

        [DataMember]
        public DateTime SendingDate { get; internal set; }
        [DataMember]
        public InvoicePASendingState SendingState { get; internal set; }
    }
}
