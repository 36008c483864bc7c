/*
 * One supplier's id, number and name as plain strings, with no base class.
 */
namespace lanvevio.Sdk.RspModel
{
    public class ResSupplier
    {
        public string SupplierId { get; set; }
        public string SupplierNo { get; set; }
        public string SupplierName { get; set; }
    }
}
