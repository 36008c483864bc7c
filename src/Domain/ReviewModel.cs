using System;

namespace lanvevio.Domain
{
    /// <summary>
    /// Counted and reviewed quantities are kept apart; PickState is 0 when not reviewed and 1 when
    /// reviewed.
    /// </summary>
    public class ReviewModel : BaseItemInfo
    {
        /// <summary>
        /// 盘点数量
        /// </summary>
        public decimal CheckQty { get; set; }
        /// <summary>
        /// 箱码
        /// </summary>
        public string BoxCode { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 复核数量
        /// </summary>
        public decimal ReviewQty { get; set; }
        /// <summary>
        /// 复核状态
        /// 0 未复核 1已复核
        /// </summary>
        public int PickState { get; set; }
        /// <summary>
        /// 是否已经绑定
        /// </summary>
        public Boolean IsBind { get; set; }
    }        
}
