namespace lanvevio.Sdk.RspModel
{
    /// <summary>
    /// 采购单明细: one line of a purchase order, as PODetail shows it and sends it back as a
    /// PmsDetail with the quantity received.
    /// </summary>
    public class PmsOrderDetail
    {
        /// <summary>
        /// 采购单ID
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 采购单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string ItemId { get; set; }

        public string ItemNo { get; set; }

        public string ItemName { get; set; }

        public string ItemSpec { get; set; }

        public string ColorName { get; set; }

        public string UnitName { get; set; }

        /// <summary>
        /// 订单数量
        /// </summary>
        public decimal OrderQty { get; set; }

        /// <summary>
        /// 收货数量: entered by the worker
        /// </summary>
        public decimal ReceiveQty { get; set; }

        /// <summary>
        /// 商品序号
        /// </summary>
        public int ViewOrder { get; set; }
    }
}
