using lanvevio.BL;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// Asks the server whether a stock item may go to the target location, and returns only success
    /// or failure.
    /// </summary>
    public class ReqValidTargetLocation : ReqBaseModel<ResVoidResult>
    {
        /// <summary>
        /// 仓库号
        /// </summary>
        public string WarehouseId { get; set; }
        /// <summary>
        /// 库位号
        /// </summary>
        public string LocationNo { get; set; }
        /// <summary>
        /// 商品号
        /// </summary>
        public string StockId { get; set; }
    }
}
