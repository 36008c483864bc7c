/*
 * Exposes shelving server calls as static methods that post their request through taskSdk.Execute
 * and return the typed response. Listing orders, reading order details and saving a shelving
 * record use /wms/Shelves paths. The SKU lookup posts to a /wms/Warehouse path instead.
 */
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Dal
{
    /// <summary>
    /// 上架Dal
    /// </summary>
    public class ShelvesDal : BaseDal
    {
        /// <summary>
        /// 获取待上架单
        /// </summary>
        public static ResShelvesList GetShelvesOrder(ReqShelvsList req)
        {
            return taskSdk.Execute<ResShelvesList>(req, "/wms/Shelves/GetToBeShelvesOrders", "post");
        }

        /// <summary>
        /// 获取上架单详情
        /// </summary>
        public static ResShelvesDetail GetShelvesDetail(ReqShelvsDetailList req)
        {
            return taskSdk.Execute<ResShelvesDetail>(req, "/wms/Shelves/GetToBeShelvesOrderDetails", "post");
        }
        /// <summary>
        /// 保存上架记录
        /// </summary>
        public static ResVoidResult SaveShelves(ReqShelvsSaveModel req)
        {
            return taskSdk.Execute<ResVoidResult>(req, "/wms/Shelves/SaveShelves", "post");
        }

        public static ResLocationItemModel GetSkus(ReqFindLocation req)
        {
            // The path is sent exactly as written, spelling included, so it must match the server
            // route character for character.
            return taskSdk.Execute<ResLocationItemModel>(req, "/wms/Warehouse/GetLocatonSkus", "post");
        }
    }
}
