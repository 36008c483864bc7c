/*
 * Both methods wrap the shared taskSdk: each posts its request to a Transfer endpoint and hands
 * back the ResVoidResult unchanged, so callers must check its success themselves.
 */
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Dal
{
    public class TransferDal : BaseDal
    {
        /// <summary>
        /// 校验目标移库位置
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public static ResVoidResult ValidTargetLocation(ReqValidTargetLocation req)
        {
            // Asks the server whether the target location can take the transfer; nothing is saved
            // by this call.
            return taskSdk.Execute<ResVoidResult>(req, "/wms/Transfer/IsCanTransferLocation", "post");
        }

        /// <summary>
        /// 保存移库任务
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public static ResVoidResult SaveTransfer(ReqSaveTransfer req)
        {
            return taskSdk.Execute<ResVoidResult>(req, "/wms/Transfer/TransferSave", "post");
        }

    }
}
