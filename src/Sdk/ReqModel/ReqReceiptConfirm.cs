/*
 * Request model for a receipt confirmation that expects a ResVoidResult response. Both fields are
 * plain pass-through strings that stay null until assigned.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// 检货确认
    /// </summary>
    public class ReqReceiptConfirm:ReqBaseModel<ResVoidResult>
    {
        private string _采购单号;
        private string _仓库ID;
        /// <summary>
        /// 采购单号
        /// </summary>
        public string StockBillNo
        {
            get { return _采购单号; }
            set { _采购单号 = value; }
        }
        /// <summary>
        /// Backed by _仓库ID, the same field name the other request models use behind WarehouseId.
        /// </summary>
        public string WarehouseId
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }
    }
}
