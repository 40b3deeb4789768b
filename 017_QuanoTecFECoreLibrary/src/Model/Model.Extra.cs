/*
 * Plain holder for a selected document's Id, State, DocumentType and Freezed flag, with no
 * behavior.
 */
namespace QuanoTec.FE.CoreLibrary.Model {
    using QuanoTec.FE.Enumerations;
    using System.ComponentModel.DataAnnotations;

    public class SelectedDocument {
        public string Id { get; set; }
        public int State { get; set; }
        public DocumentType DocumentType { get; set; }
        public bool Freezed { get; set; }
    }
}
