/*
 * Latitude and longitude are held as int, so only whole-number coordinates can be stored.
 */
namespace ObraTia.EasyCrm.Core
{
    public class LocationObject
    {
        public int lat { get; set; }
        public int lng { get; set; }
    }
}
