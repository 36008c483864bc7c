/*
 * Defines a stock request built from a PMS order: ReqPsmStock, derived from ReqBaseModel with
 * ResVoidResult as its type argument, holds header data such as buyer, supplier, warehouse,
 * delivery number, postage and order type, plus a details array of PmsDetail lines, each giving an
 * item, lot, production date, received quantities and the PMS order it belongs to. All members are
 * plain field-backed properties with no validation or cross-checks between header and lines.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// OPEN.PSM.STOCK
    /// </summary>
    public class ReqPsmStock : ReqBaseModel<ResVoidResult>
    {

        /// <summary>
        /// The public property keeps the spelling OperaotrId, so code that sets the employee number
        /// must use that exact name.
        /// </summary>
        private string operaotrIdField;
        private string pmsOrderNoField;
        private string buyerIdField;
        /// <summary>
        /// A decimal that is 0 until set, so an unset postage cannot be told apart from a real zero
        /// fee.
        /// </summary>
        private decimal postFeeField;
        private string supplierIdField;
        private string warehouseIdField;
        private string deliveryNoField;
        private string memoField;
        private string orderTypeField;
        private string deptIdField;
        /// <summary>
        /// Null until assigned, so code reading the lines must handle a missing array; the property
        /// exposing it is named details in lower case.
        /// </summary>
        private PmsDetail[] detailsField;

        /// <summary>
        /// 员工编号
        /// </summary>
        public string OperaotrId
        {
            get { return this.operaotrIdField; }
            set { this.operaotrIdField = value; }
        }

        /// <summary>
        /// PMS单号
        /// </summary>
        public string PmsOrderNo
        {
            get { return this.pmsOrderNoField; }
            set { this.pmsOrderNoField = value; }
        }

        /// <summary>
        /// 采购员
        /// </summary>
        public string BuyerId
        {
            get { return this.buyerIdField; }
            set { this.buyerIdField = value; }
        }

        /// <summary>
        /// 快递费用
        /// </summary>
        public decimal PostFee
        {
            get { return this.postFeeField; }
            set { this.postFeeField = value; }
        }

        /// <summary>
        /// 供应商
        /// </summary>
        public string SupplierId
        {
            get { return this.supplierIdField; }
            set { this.supplierIdField = value; }
        }

        /// <summary>
        /// 所属仓库
        /// </summary>
        public string WarehouseId
        {
            get { return this.warehouseIdField; }
            set { this.warehouseIdField = value; }
        }

        /// <summary>
        /// 快递单号
        /// </summary>
        public string DeliveryNo
        {
            get { return this.deliveryNoField; }
            set { this.deliveryNoField = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo
        {
            get { return this.memoField; }
            set { this.memoField = value; }
        }

        /// <summary>
        /// 订单类型
        /// </summary>
        public string OrderType
        {
            get { return this.orderTypeField; }
            set { this.orderTypeField = value; }
        }

        /// <summary>
        /// 部门
        /// </summary>
        public string DeptId
        {
            get { return this.deptIdField; }
            set { this.deptIdField = value; }
        }

        /// <summary>
        /// 明细
        /// </summary>
        public PmsDetail[] details
        {
            get { return this.detailsField; }
            set { this.detailsField = value; }
        }
    }
    /// <summary>
    /// PMS单详情
    /// </summary>
    public class PmsDetail
    {

        private string itemIdField;
        private decimal receiveQtyField;
        /// <summary>
        /// The production date is kept as a string, so no date format is parsed or enforced here.
        /// </summary>
        private string cTimeField;
        private string lotNoField;
        /// <summary>
        /// Package and loose quantities sit beside ReceiveQty with no code here keeping them
        /// consistent. UnitConvert splits a quantity the same way: with 25 units and ratio 12,
        /// ToPkgCount gives Truncate(25/12)=2 and ToBulkQty gives Remainder(25,12)=1, and
        /// ConvertToBulkQty(2,12)=24 plus 1 gives back 25.
        /// </summary>
        private decimal receivepkgQtyField;
        private decimal receivebulkQtyField;
        /// <summary>
        /// Each line carries its own PMS order ID and number besides the header PmsOrderNo, and
        /// nothing here checks that they agree.
        /// </summary>
        private string pmsOrderIdField;
        private string pmsOrderNoField;
        /// <summary>
        /// Item sequence number, 0 until set; this class does not order the details array by it.
        /// </summary>
        private int viewOrderField;

        /// <summary>
        /// 商品ID
        /// </summary>
        public string ItemId
        {
            get { return this.itemIdField; }
            set { this.itemIdField = value; }
        }

        /// <summary>
        /// 收货数量
        /// </summary>
        public decimal ReceiveQty
        {
            get { return this.receiveQtyField; }
            set { this.receiveQtyField = value; }
        }

        /// <summary>
        /// 生产日期
        /// </summary>
        public string CTime
        {
            get { return this.cTimeField; }
            set { this.cTimeField = value; }
        }

        /// <summary>
        /// 批号
        /// </summary>
        public string LotNo
        {
            get { return this.lotNoField; }
            set { this.lotNoField = value; }
        }

        /// <summary>
        /// 收货数量(包装数)
        /// </summary>
        public decimal ReceivepkgQty
        {
            get { return this.receivepkgQtyField; }
            set { this.receivepkgQtyField = value; }
        }

        /// <summary>
        /// 收货数量(零散数)
        /// </summary>
        public decimal ReceivebulkQty
        {
            get { return this.receivebulkQtyField; }
            set { this.receivebulkQtyField = value; }
        }

        /// <summary>
        /// PMS单号ID
        /// </summary>
        public string PmsOrderId
        {
            get { return this.pmsOrderIdField; }
            set { this.pmsOrderIdField = value; }
        }

        /// <summary>
        /// PMS单号
        /// </summary>
        public string PmsOrderNo
        {
            get { return this.pmsOrderNoField; }
            set { this.pmsOrderNoField = value; }
        }

        /// <summary>
        /// 商品序号
        /// </summary>
        public int ViewOrder
        {
            get { return this.viewOrderField; }
            set { this.viewOrderField = value; }
        }
    }
}
