/*
 * Request model for creating a free adjustment order, typed through ReqBaseModel to expect a
 * ResVoidResult response. The string IDs default to null and the decimal quantities default to 0.
 * Each property writes straight to its field with no validation and no link to any other property.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// 新建自由调整单
    /// </summary>
    public class ReqNewAdjustOrder : ReqBaseModel<ResVoidResult>
    {
        private string _仓库ID;
        private string _物料ID;
        private string _批次号;
        private string _储位号;
        private string _操作员ID;
        /// <summary>
        /// All four decimal fields start at 0, so a quantity that was never set cannot be told
        /// apart from an explicit zero.
        /// </summary>
        private decimal _包装数量;
        private decimal _散装数量;
        private string _库存ID;
        /// <summary>
        /// Nothing here ties AdjustQty to BefQty or to the package and bulk quantities. Each one is
        /// sent exactly as the caller set it.
        /// </summary>
        private decimal _调账数量;
        private decimal _调账前数量;
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WarehouseId
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }
        /// <summary>
        /// 物料ID
        /// </summary>
        public string ItemId
        {
            get { return _物料ID; }
            set { _物料ID = value; }
        }
        /// <summary>
        /// 批次号
        /// </summary>
        public string LotNo
        {
            get { return _批次号; }
            set { _批次号 = value; }
        }
        /// <summary>
        /// 储位号
        /// </summary>
        public string LocationNo
        {
            get { return _储位号; }
            set { _储位号 = value; }
        }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string OperatorId
        {
            get { return _操作员ID; }
            set { _操作员ID = value; }
        }
        /// <summary>
        /// 包装数量
        /// </summary>
        public decimal PkgQty
        {
            get { return _包装数量; }
            set { _包装数量 = value; }
        }
        /// <summary>
        /// 散装数量
        /// </summary>
        public decimal BulkQty
        {
            get { return _散装数量; }
            set { _散装数量 = value; }
        }
        /// <summary>
        /// 库存ID
        /// </summary>
        public string StockId
        {
            get { return _库存ID; }
            set { _库存ID = value; }
        }
        /// <summary>
        /// 调账数量
        /// </summary>
        public decimal AdjustQty
        {
            get { return _调账数量; }
            set { _调账数量 = value; }
        }
        /// <summary>
        /// 调账前数量
        /// </summary>
        public decimal BefQty
        {
            get { return _调账前数量; }
            set { _调账前数量 = value; }
        }
     
    }
}
