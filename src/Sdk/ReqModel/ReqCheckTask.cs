/*
 * Request model whose only data is a warehouse ID, derived from ReqBaseModel with ResCheckTask as
 * its type argument.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqCheckTask : ReqBaseModel<ResCheckTask>
    {
        private string warehouseIdField;

        /// <summary>
        /// 仓库编号
        /// </summary>
        public string WarehouseId
        {
            get { return this.warehouseIdField; }
            set { this.warehouseIdField = value; }
        }
    }
}
