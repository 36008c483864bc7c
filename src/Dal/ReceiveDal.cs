/*
 * Posts PmsOrder requests through the inherited taskSdk: one order-detail lookup and two saves
 * that share a request type but go to different paths.
 */
using lanvevio.Domain;
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;
using lanvevio.Sdk;

namespace lanvevio.Dal
{
    public class ReceiveDal : BaseDal
    {
        /// <summary>
        /// This is an instance method, unlike the static saves, so callers need a ReceiveDal object
        /// to use it.
        /// </summary>
        public ResPmsOrderDetail GetPmsOrderDetail(ReqPmsScanNo<ResPmsOrderDetail> req)
        {
            return taskSdk.Execute<ResPmsOrderDetail>(req, "/wms/PmsOrder/GetPmsOrderDetail", "post");
        }

        public static ResVoidResult SaveStock(ReqPsmStock req)
        {
            return taskSdk.Execute<ResVoidResult>(req, "/wms/PmsOrder/SavePmsStock", "post");
        }
        public static ResVoidResult SavePurStock(ReqPsmStock req)
        {
            return taskSdk.Execute<ResVoidResult>(req, "/wms/PmsOrder/SaveStock", "post");
        }
    }
}
