/*
 * Request model for saving one putaway: it names the putaway order, warehouse, goods, target
 * location, unit, barcode, operator and adjustment reason, plus the quantity, and its base type
 * fixes the reply to ResVoidResult. All members are plain fields behind pass-through properties,
 * so nothing here validates them or links them to each other.
 */
using Newtonsoft.Json;

using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// PDA上架
    /// </summary>
    public class ReqShelvsSaveModel : ReqBaseModel<ResVoidResult>
    {
        /// <summary>
        /// 上架单号
        /// </summary>
        private string putawayNo;

        public string PutawayNo
        {
            get { return putawayNo; }
            set { putawayNo = value; }
        }
        /// <summary>
        /// 仓库Id
        /// </summary>
        private string warehouseId;

        public string WarehouseId
        {
            get { return warehouseId; }
            set { warehouseId = value; }
        }
        /// <summary>
        /// 货物Id
        /// </summary>
        private string stockId;

        /// <summary>
        /// StockId and LotNo are separate strings; nothing here checks that the barcode belongs to
        /// the goods.
        /// </summary>
        public string StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }
        /// <summary>
        /// 库位编码
        /// </summary>
        private string locationNo;

        public string LocationNo
        {
            get { return locationNo; }
            set { locationNo = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        private string unitLevel;

        /// <summary>
        /// UnitLevel is a free string, and the class does not convert StockQty by it.
        /// </summary>
        public string UnitLevel
        {
            get { return unitLevel; }
            set { unitLevel = value; }
        }
        /// <summary>
        /// 条码
        /// </summary>
        private string lotNo;

        public string LotNo
        {
            get { return lotNo; }
            set { lotNo = value; }
        }
        /// <summary>
        /// 作业人
        /// </summary>
        private string operatorId;

        public string OperatorId
        {
            get { return operatorId; }
            set { operatorId = value; }
        }
        /// <summary>
        ///  调整原因Id
        /// </summary>
        private string flowId;

        public string FlowId
        {
            get { return flowId; }
            set { flowId = value; }
        }
        /// <summary>
        ///  数量
        /// </summary>
        private decimal stockQty;

        /// <summary>
        /// Decimal keeps exact base-ten quantities, so 0.1 plus 0.2 is exactly 0.3; left unset it
        /// is 0, and no range check stops zero or negative values.
        /// </summary>
        public decimal StockQty
        {
            get { return stockQty; }
            set { stockQty = value; }
        }
    }
}
