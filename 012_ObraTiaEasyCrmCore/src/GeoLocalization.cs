/*
 * Accuracy figure and last-update time for a record's geographic position.
 */
using System;

namespace ObraTia.EasyCrm.Core
{
    public class GeoLocalization
    {
        public int addressAccurracy { get; set; }
        public DateTime lastUpdated { get; set; }
    }
}
