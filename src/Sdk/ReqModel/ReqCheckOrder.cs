/*
 * Request to confirm a review, carrying the operator, review station, warehouse and an integer
 * bill state on top of the base fields, and answered with ResSaveCheck. Its WarehouseId is
 * separate from the base class's ReqWarehouseId, so it has no session fallback and stays null
 * unless set.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// 确认复核
    /// </summary>
    public class ReqCheckOrder : ReqBaseModel<ResSaveCheck>
    {
        private string operatorId;

        /// <summary>
        /// 操作人ID
        /// </summary>
        public string OperatorId { get => operatorId; set => operatorId = value; }

        private string pointId;
        /// <summary>
        /// 复核台ID
        /// </summary>
        public string PointId { get => pointId; set => pointId = value; }

        private string warehouseIdValue;
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WarehouseId { get => warehouseIdValue; set => warehouseIdValue = value; }

        private int billState;
        public int BillState { get => billState; set => billState = value; }

    }
}
