/*
 * Holds a company code plus the input and output directories for invoice XML files. CopyFrom takes
 * the values from another instance, and Validate rejects incomplete settings.
 */
namespace QuanoTec.FE.CoreLibrary.Model {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;

    [DataContract(IsReference = true)]
    public class UtdsSettings : IExtensibleDataObject {
        private ExtensionDataObject extensionData;

        public ExtensionDataObject ExtensionData {
            get { return this.extensionData; }
            set { this.extensionData = value; }
        }

        /// <summary>
        /// Copies the three values but not Id.
        /// </summary>
        internal void CopyFrom(UtdsSettings source) {
            CompanyCode = source.CompanyCode;
            XmlInvoicePAInputDir = source.XmlInvoicePAInputDir;
            XmlInvoicePAOutputDir = source.XmlInvoicePAOutputDir;
        }

        /// <summary>
        /// Checks the values in order and throws a plain Exception with an Italian message at the
        /// first null or empty one, so each call reports only one problem.
        /// </summary>
        internal void Validate() {
            if (string.IsNullOrEmpty(CompanyCode))
                throw new Exception("Il codice azienda non può essere nullo");

            if (string.IsNullOrEmpty(XmlInvoicePAInputDir))
                throw new Exception("La directory di input dei file da firmare non può essere nulla");

            if (string.IsNullOrEmpty(XmlInvoicePAOutputDir))
                throw new Exception("La directory di output dei file firmati non può essere nulla");
        }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string XmlInvoicePAInputDir { get; set; }

        [DataMember]
        public string XmlInvoicePAOutputDir { get; set; }
    }
}
