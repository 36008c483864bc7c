/*
 * ScanPutWayLocation lowers StockQty in place after each successful save, so it holds what is
 * still left to put away.
 */
namespace lanvevio.Sdk.RspModel
{
    /// <summary>
    /// 上架单明细
    /// </summary>
    public class ShelvesDetail
    {
        /// <summary>
        /// 货物Id
        /// </summary>
        public string StockId { get; set; }
        public string ItemNo { get; set; }
        public string ItemName { get; set; }
        /// <summary>
        /// 待上架数量
        /// </summary>
        public decimal StockQty { get; set; }
        public string UnitName { get; set; }
        /// <summary>
        /// This value goes back unchanged with each save, as do LotNo and FlowId.
        /// </summary>
        public string UnitLevel { get; set; }
        public string LotNo { get; set; }
        public string FlowId { get; set; }
        /// <summary>
        /// 建议库位
        /// </summary>
        public string SuggestLocationNo { get; set; }
    }
}
