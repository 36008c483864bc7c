/*
 * Wraps picking-task server calls as stateless static methods. Each method passes its request
 * object to taskSdk.Execute with a fixed path under /wms/PickingTask and the verb "post", and
 * returns the response type named by the generic argument. Nothing is cached or shared here apart
 * from taskSdk, so the calls are independent and can be made in any order. The two ABC methods
 * mirror GetPickingCount and GetRoundTask, with the same request and response types, but they post
 * to area-specific paths.
 */
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Dal
{
    public class PickingDal : BaseDal
    {
        public static ResVoidResult GetUndDoneBHCount(ReqNonGet req)
        {
            return taskSdk.Execute<ResVoidResult>(req, "/wms/PickingTask/GetBHCount", "post");
        }
        
        public static ResVoidResult UpdatePrintInfo(ReqBitPrint req)
        {
            return taskSdk.Execute<ResVoidResult>(req, "/wms/PickingTask/BitUpdatePrint", "post");
        }
        
        public static ResPrintLabel GetPrintZX(ReqPrintLabel req)
        {
            // This is the one print call here that returns label data in a ResPrintLabel; the
            // other print updates only return ResVoidResult.
            return taskSdk.Execute<ResPrintLabel>(req, "/wms/PickingTask/GetZXLabel", "post");
        }
        
        public static ResVoidResult UpdatePrintNum(ReqPickSuccess req)
        {
            return taskSdk.Execute<ResVoidResult>(req, "/wms/PickingTask/PrintPickLabSuccess", "post");
        }

        /// <summary>
        /// 绑定拣货箱
        /// </summary>
        public static ResBindBox BindBox(ReqBindBox req)
        {
            return taskSdk.Execute<ResBindBox>(req, "/wms/PickingTask/BindBox", "post");
        }

        public static ResPickingDetail GetBoxItem(ReqGetBoxInfo req)
        {
            return taskSdk.Execute<ResPickingDetail>(req, "/wms/PickingTask/GetBoxItems", "post");
        }

        /// <summary>
        /// 获取拣货任务数量
        /// </summary>
        public static ResGetPickingCount GetPickingCount(ReqPickingCount req)
        {
            return taskSdk.Execute<ResGetPickingCount>(req, "/wms/PickingTask/GetTaskCount", "post");
        }

        /// <summary>
        /// 获取拣货周转卡任务
        /// </summary>
        public static ResGetTask GetRoundTask(ReqGetTask req)
        {
            // The server route is GetRandomTask, not a name built from the method name, so the
            // server only sees that path string.
            return taskSdk.Execute<ResGetTask>(req, "/wms/PickingTask/GetRandomTask", "post");
        }

        /// <summary>
        /// ABC分区获取拣货任务数量
        /// </summary>
        public static ResGetPickingCount ABC_GetAreaTaskCount(ReqPickingCount req)
        {
            // It uses the same request and response types as GetPickingCount, so a caller can
            // switch between the two without changing how it builds the request or reads the
            // result.
            return taskSdk.Execute<ResGetPickingCount>(req, "/wms/PickingTask/GetAreaTaskCount", "post");
        }

        /// <summary>
        /// ABC分区获取拣货周转卡任务
        /// </summary>
        public static ResGetTask ABC_GetAreaRandomTask(ReqGetTask req)
        {
            return taskSdk.Execute<ResGetTask>(req, "/wms/PickingTask/GetAreaRandomTask", "post");
        }

        #region 重印拣货标签

        /// <summary>
        /// 重印拣货标签
        /// </summary>
        public static ResRePrintInfoResult RePrintLab(ReqRePrintLab req)
        {
            // The reprint data comes back as ResRePrintInfoResult. The path string is the only
            // thing that links this method to the server route.
            return taskSdk.Execute<ResRePrintInfoResult>(req, "/wms/PickingTask/GetRePrintLab", "post");
        }
        
        #endregion
    }
}
