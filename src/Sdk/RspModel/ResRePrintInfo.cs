/*
 * A plain record of eight string fields; counts and times such as SkuCount and CheckTime are held
 * as text, not as numbers or dates.
 */
namespace lanvevio.Sdk.RspModel
{
    public class ResRePrintInfo
    {
        public string PickId { get; set; }
        public string BoxCode { get; set; }
        public string BoxBillNum { get; set; }
        public string PickingNo { get; set; }
        public string SkuCount { get; set; }
        public string CheckTime { get; set; }
        public string CheckName { get; set; }
        public string LabStr { get; set; }
    }
}
