/*
 * Request to fetch box information by box code, answered with ResPickingDetail. Its WarehouseId is
 * a plain property, separate from the base ReqWarehouseId, and does not fall back to the session.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// 获取箱子信息
    /// </summary>
    public class ReqGetBoxInfo : ReqBaseModel<ResPickingDetail>
    {
        private string boxCode;

        /// <summary>
        /// 箱码
        /// </summary>
        public string BoxCode { get => boxCode; set => boxCode = value; }

        private string warehouseIdValue;

        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WarehouseId { get => warehouseIdValue; set => warehouseIdValue = value; }
    }
}
