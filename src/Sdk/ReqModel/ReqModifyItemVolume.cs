using lanvevio.BL;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// Package data for one item. PkgRatio is an integer count of units per package, while the
    /// dimensions and weight are decimals.
    /// </summary>
    public class ReqModifyItemVolume : ReqBaseModel<ResVoidResult>
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string ItemId { get; set; }
        /// <summary>
        /// 包装单位
        /// </summary>
        public string PkgUnit { get; set; }
        /// <summary>
        /// 包装比例
        /// </summary>
        public int PkgRatio { get; set; }
        /// <summary>
        /// 商品长度
        /// </summary>
        public decimal PkgLong { get; set; }
        /// <summary>
        /// 商品宽度
        /// </summary>
        public decimal PkgWidth { get; set; }
        /// <summary>
        /// 商品高度
        /// </summary>
        public decimal PkgHeight { get; set; }
        /// <summary>
        /// 商品重量
        /// </summary>
        public decimal PkgWeight { get; set; }
    }
}
