/*
 * Request carrying a putaway number and an operator ID; the generic base pairs it with a
 * ResShelvesDetail response.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqShelvsDetailList : ReqBaseModel<ResShelvesDetail>
    {
        /// <summary>
        /// 出/入库单
        /// </summary>
        public string PutawayNo { get; set; }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string OperatorId { get; set; }
    }
}
