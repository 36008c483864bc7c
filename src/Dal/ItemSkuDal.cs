/*
 * Static wrappers over the item endpoints under /wms/Item: each passes its request object to
 * taskSdk.Execute with a path and the verb post, and returns the typed response directly. The SKU
 * queries, general or by location, return ResFindSku, while location initialisation and the
 * volume, volume-check and barcode updates return ResVoidResult. No method adds checks or catches
 * errors, so any handling falls to the caller.
 */
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;
using lanvevio.BL;
using Newtonsoft.Json;

namespace lanvevio.Dal
{
    public class ItemSkuDal : BaseDal
    {
        #region "1000 条码-Sku-商品-条码-SKU-商品操作"

        /// <summary>
        /// 1101 查询SKU
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>

        public static ResFindSku Find(ReqFindSku req)
        {
            return taskSdk.Execute<ResFindSku>(req, "/wms/Item/Find", "post");
        }

        /// <summary>
        /// 查询SKU 
        /// 获取指定库位中的SKU
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public static ResFindSku FindByLocation(ReqFindSku req)
        {
            // This shares its request and response types with Find and differs only in the
            // endpoint path.
            return taskSdk.Execute<ResFindSku>(req, "/wms/Item/PdaFindByLocation", "post");
        }

        /// <summary>
        /// 初始化库位
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public static ResVoidResult InitLocation(ReqInitLocation req)
        {
            return taskSdk.Execute<ResVoidResult>(req, "/wms/Item/InitLocation", "post");
        }

        /// <summary>
        /// 1113 商品体积修改
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public static ResVoidResult ModifyItem(ReqModifyItemVolume req)
        {
            // The endpoint path is ModifySku, and the request carries the package unit, ratio,
            // dimensions and weight.
            return taskSdk.Execute<ResVoidResult>(req,
                "/wms/Item/ModifySku",
                "post");
        }

        /// <summary>
        /// 1114 商品体积录入验证
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public static ResVoidResult ItemVolumeValid(ReqValid req)
        {
            return taskSdk.Execute<ResVoidResult>(req,
                "/wms/Item/ItemVolumeValid",
                "post");
        }

        /// <summary>
        /// 1111 商品条码修改
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public static ResVoidResult UpdateItemBar(ReqUpdateItemBarCode req)
        {
            return taskSdk.Execute<ResVoidResult>(req,
                "/wms/Item/UpdateItemBarCode",
                "post");
        }
        #endregion
    }
}
