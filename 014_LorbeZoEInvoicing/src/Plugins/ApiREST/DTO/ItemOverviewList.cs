/*
 * Describes one item in an overview reply: its ids, active, passive and rejected flags, and the
 * last timestamp for each of the three.
 */
namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO
{
    internal class ItemOverviewList
    {
        public string itemId { get; set; }
        public string taxId { get; set; }
        public bool active { get; set; }
        public bool passive { get; set; }
        public bool rejected { get; set; }
        public long lastTimestampActive { get; set; }
        public long lastTimestampPassive { get; set; }
        public long lastTimestampRejected { get; set; }
    }
}
