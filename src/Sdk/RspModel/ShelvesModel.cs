/*
 * Holds seven settable string properties that describe one bill and its state; it has no behaviour
 * of its own.
 */
namespace lanvevio.Sdk.RspModel
{
    public class ShelvesModel
    {
        public string BillNo { get; set; }
        public string PutaWayNo { get; set; }
        public string BillTypeName { get; set; }
        public string RegionDesc { get; set; }
        public string PartnerName { get; set; }
        public string OrderBillNo { get; set; }
        public string StateName { get; set; }
    }
}
