/*
 * Request body naming a picking task and a picker; its generic base pairs it with a ResVoidResult
 * response.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqPickSuccess : ReqBaseModel<ResVoidResult>
    {
        /// <summary>
        /// 任务编号
        /// </summary>
        public string PickingNo { get; set; }
        /// <summary>
        ///拣货人ID
        /// </summary>
        public string PickerId { get; set; }
    }
}
