using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// The reply carries no data. PickQty is a decimal, so fractional pick quantities pass through
    /// without rounding.
    /// </summary>
    public class ReqBindTaskState : ReqBaseModel<ResVoidResult>
    {
        /// <summary>
        /// 拣货单ID
        /// </summary>
        public string PickingId { get; set; }
        /// <summary>
        /// 任务编号
        /// </summary>
        public string PickingNo { get; set; }
        /// <summary>
        /// 拣货人ID
        /// </summary>
        public string PickerId { get; set; }
        /// <summary>
        /// 拣货数量
        /// </summary>
        public decimal PickQty { get; set; }
    }
}
