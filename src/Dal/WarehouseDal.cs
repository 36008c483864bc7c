/*
 * Static gateway that sends warehouse requests through the taskSdk member inherited from BaseDal.
 * Each method passes its request model to taskSdk.Execute with a fixed route under /wms/Warehouse
 * and the verb "post", and the generic argument names the response class the reply comes back as.
 * The methods keep no state of their own and need no call order.
 */
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Dal
{
    public class WarehouseDal : BaseDal
    {

        /// <summary>
        /// 仓库列表
        /// </summary>
        /// <param name="req"></param>
        /// <returns> </returns>
        public static ResWarehouseInfo FindAll(ReqWarehouse req)
        {
            // The route string, not the method name, selects the server action: FindAll maps to
            // FindAllWarehouse.
            return taskSdk.Execute<ResWarehouseInfo>(req, "/wms/Warehouse/FindAllWarehouse", "post");

        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public static ResVoidResult DelStock(ReqGetLotNo req)
        {
            // DelStock and GetLotNo both take ReqGetLotNo, so one request object can serve either
            // call.
            return taskSdk.Execute<ResVoidResult>(req, "/wms/Warehouse/DelStock", "post");
        }

        /// <summary>
        /// 生成条码号
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public static ResVoidResult GetLotNo(ReqGetLotNo req)
        {
            return taskSdk.Execute<ResVoidResult>(req, "/wms/Warehouse/GetLotNo", "post");
        }

        /// <summary>
        /// PDA盘点扫描库位获取库位信息
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public static ResLocationCheck FindLocationInfo(ReqFindLocationInfo req)
        {
            // FindLocationInfo targets the CheckLocation route, not a route named after the
            // method.
            return taskSdk.Execute<ResLocationCheck>(req, "/wms/Warehouse/CheckLocation", "post");
        }

        /// <summary>
        /// 保存库位盘点信息
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public static ResVoidResult SaveLocationCheck(ReqSaveLocationCheck req)
        {
            return taskSdk.Execute<ResVoidResult>(req, "/wms/Warehouse/SaveLocationCheck", "post");
        }
    }
}
