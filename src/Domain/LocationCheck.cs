/*
 * A plain data shape for one location: its identifiers, region and warehouse text, two ordering
 * integers and an integer lock flag.
 */
namespace lanvevio.Domain
{
    public class LocationCheck
    {
        public string LocationId { get; set; }
        public string RegionDesc { get; set; }
        public string WarehouseName { get; set; }
        public string LocationNo { get; set; }
        public int PickingOrder { get; set; }
        public int PutawayOrder { get; set; }
        public int IsLocked { get; set; }
    }
}
