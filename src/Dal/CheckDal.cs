/*
 * Wraps the /wms/ImsCheck endpoints as static calls: each method posts its request object to one
 * fixed path through the inherited taskSdk and returns the reply as the named response type. The
 * class keeps no state of its own and enforces no call order, so any sequence, such as fetching
 * locations before saving details, is up to the callers.
 */
using lanvevio.Domain;
using lanvevio.Sdk.RspModel;
using lanvevio.Sdk.ReqModel;

namespace lanvevio.Dal
{
    /// <summary>
    /// 盘点任务
    /// </summary>
    public class CheckDal : BaseDal
    {

        /// <summary>
        /// 盘点完成
        /// </summary>
        public static ResVoidResult TaskSuccess(ReqLockOperator req)
        {
            // Takes the same ReqLockOperator request type as ReqUnLockOperator below, so one
            // operator object fits both calls.
            return taskSdk.Execute<ResVoidResult>(req, "/wms/ImsCheck/CheckTaskSuccess", "post");
        }

        /// <summary>
        /// 获取盘点任务
        /// </summary>
        public static ResCheckTask GetCheckTask(ReqCheckTask req)
        {
            return taskSdk.Execute<ResCheckTask>(req, "/wms/ImsCheck/GetCheckTask", "post");
        }


        /// <summary>
        /// 获取盘点货位
        /// </summary>
        public static ResGetCheckTask GetCheckTaskLocation(ReqGetCheckTask req)
        {
            // Posts to the same GetTaskLocations path as GetCheckTaskItem; only the response type
            // the reply is read into differs.
            return taskSdk.Execute<ResGetCheckTask>(req, "/wms/ImsCheck/GetTaskLocations", "post");
        }
        /// <summary>
        /// 获取盘点货位
        /// </summary>
        public static ResGetCheckTaskLocatioItem GetCheckTaskItem(ReqCheckTaskGetLocationItem req)
        {
            // Posts to the same path as GetCheckTaskLocation, but reads the reply as
            // ResGetCheckTaskLocatioItem.
            return taskSdk.Execute<ResGetCheckTaskLocatioItem>(req, "/wms/ImsCheck/GetTaskLocations", "post");
        }

        /// <summary>
        /// 获取盘点对象信息
        /// </summary>
        public static ResCheckInfo GetCheckInfo(ReqCheck req)
        {
            return taskSdk.Execute<ResCheckInfo>(req, "/wms/ImsCheck/GetCheckInfo", "post");
        }
        /// <summary>
        /// 保存盘点对象信息
        /// </summary>
        public static ResVoidResult SaveCheckDetail(ReqCheckDetail req)
        {
            return taskSdk.Execute<ResVoidResult>(req, "/wms/ImsCheck/SaveDetail", "post");
        }

        /// <summary>
        /// 保存盘点对象信息
        /// </summary>
        public static ResSaveCheck SaveCheckOrder(ReqCheckOrder req)
        {
            // Unlike SaveCheckDetail, this returns a ResSaveCheck rather than a ResVoidResult, so
            // callers get a typed result back.
            return taskSdk.Execute<ResSaveCheck>(req, "/wms/ImsCheck/SaveCheckOrder", "post");
        }


        /// <summary>
        /// 解除货位锁
        /// </summary>
        public static ResVoidResult ReqUnLockOperator(ReqLockOperator req)

        {
            // Posts to UnLockCheck, as PmsStockDal.ReqUnLockOperator posts to UnLockPmsOrder.
            return taskSdk.Execute<ResVoidResult>(req, "/wms/ImsCheck/UnLockCheck", "post");
        }

        /// <summary>
        /// 获取盘点状态
        /// </summary>
        public static ResLocationItemModel GetCheckLocation(ReqCheckPointLocation req)
        {
            return taskSdk.Execute<ResLocationItemModel>(req, "/wms/ImsCheck/GetCheckLocation", "post");

        }
    }
}
