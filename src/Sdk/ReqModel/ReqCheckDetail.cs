using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// The counted quantity of one item at one location of a count task.
    /// </summary>
    public class ReqCheckDetail : ReqBaseModel<ResVoidResult>
    {
        public string WarehouseId { get; set; }

        public string CheckPointId { get; set; }

        public string CheckNo { get; set; }

        public string LocationNo { get; set; }

        public string ItemId { get; set; }

        public string LotNo { get; set; }

        public decimal CheckQty { get; set; }
    }
}
