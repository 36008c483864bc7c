/*
 * Request holding only a warehouse ID, paired with a ResShelvesList response.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqShelvsList : ReqBaseModel<ResShelvesList>
    {
        /// <summary>
        /// 仓库Id
        /// </summary>
        public string WarehouseId { get; set; }
    }
}
