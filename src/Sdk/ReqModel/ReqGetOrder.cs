/*
 * Request model for querying PMS orders, typed through ReqBaseModel to expect a ResPmsOrderDetail
 * response. Every property is a plain pass-through to its private field, and each stays null until
 * assigned, so a caller sets only the filters it needs.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// 查询PMS订单
    /// </summary>
    public class ReqGetOrder:ReqBaseModel<ResPmsOrderDetail>
    {
        private string _公司ID;
        private string _供应商ID;
        private string _仓库ID;
        private string _部门ID;
        /// <summary>
        /// The order type is kept as a string rather than a number, so no range or code check
        /// happens here.
        /// </summary>
        private string _订单类型;
        private string _订单ID;
        private string _订单条码;
        /// <summary>
        /// Holds several IDs at once, unlike the single-value string fields above.
        /// </summary>
        private string[] _入库单ID;

        /// <summary>
        /// 公司ID
        /// </summary>
        public string CopmanyId
        {
            get { return _公司ID; }
            set { _公司ID = value; }
        }
        /// <summary>
        /// 供应商ID
        /// </summary>
        public string SupplierId
        {
            get { return _供应商ID; }
            set { _供应商ID = value; }
        }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WarehouseId
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }
        /// <summary>
        /// 部门ID
        /// </summary>
        public string DeptId
        {
            get { return _部门ID; }
            set { _部门ID = value; }
        }

        /// <summary>
        /// 订单类型
        /// </summary>
        public string OrderType
        {
            get { return _订单类型; }
            set { _订单类型 = value; }
        }
        /// <summary>
        /// 订单ID
        /// </summary>
        public string OrderId
        {
            get { return _订单ID; }
            set { _订单ID = value; }
        }
        /// <summary>
        /// 订单条码
        /// </summary>
        public string Barcode
        {
            get { return _订单条码; }
            set { _订单条码 = value; }
        }
        /// <summary>
        /// 入库单ID
        /// </summary>
        public string[] RecOrder
        {
            // Returns the stored array reference itself, not a copy. Changing an element through
            // the getter also changes the request, and the value is null until an array is
            // assigned.
            get { return _入库单ID; }
            set { _入库单ID = value; }
        }
        
    }
}
