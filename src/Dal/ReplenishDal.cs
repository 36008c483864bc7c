/*
 * Two static replenishment calls, each posting its request through taskSdk.Execute to a
 * /wms/Replenish path: put-away returns ResVoidResult and the box lookup returns ResFindBHBox.
 */
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;
using lanvevio.BL;
using Newtonsoft.Json;

namespace lanvevio.Dal
{
    public class ReplenishDal:BaseDal
    {
        /// <summary>
        /// 上架
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public static ResVoidResult ReplenishPutWay(ReqReplenishPutWay req)
        {
            return taskSdk.Execute<ResVoidResult>(req, "/wms/Replenish/ReplenishPutWay", "post");
        }

        /// <summary>
        /// 查找补货箱
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public static ResFindBHBox FindReplenBox(ReqFindBHBox req)
        {
            return taskSdk.Execute<ResFindBHBox>(req, "/wms/Replenish/FindReplenBox", "post");
        }
    }
}
