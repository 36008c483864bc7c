using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqReplenishPutWay : ReqBaseModel<ResVoidResult>
    {
        /// <summary>
        /// 箱子条码编号
        /// </summary>
        public long BoxBillNo { get; set; }
        /// <summary>
        /// 拣选内单号
        /// </summary>
        public string PickId { get; set; }
        /// <summary>
        /// 库位编码
        /// </summary>
        public string LocationNo { get; set; }
    }
}
