/*
 * Request model that looks up an order by bill number within one warehouse; its base type fixes
 * the reply class to ReqPsmOrderResult.
 */
using Newtonsoft.Json;

using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// 根据业务单号查询订单信息
    /// </summary>
    public class ReqPmsOrderScan : ReqBaseModel<ReqPsmOrderResult>
    {
        /// <summary>
        /// Left null unless set; the class does no checks.
        /// </summary>
        string billNo;

        public string BillNo
        {
            get { return billNo; }
            set { billNo = value; }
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
    }
}
