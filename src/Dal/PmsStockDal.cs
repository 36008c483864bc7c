/*
 * Sends stock receipt confirmation and unlock requests through the shared taskSdk. Each call
 * passes the request object, a fixed route and the verb "post", and returns the typed
 * ResVoidResult.
 */
using Newtonsoft.Json;
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;
using System.Data.SQLite;

namespace lanvevio.Dal
{
    public class PmsStockDal : BaseDal
    {
        public static ResVoidResult ReceiptConfirm(ReqReceiptConfirm req)
        {
            return taskSdk.Execute<ResVoidResult>(req, "/wms/PmsOrder/ReceiptConfirm", "post");
        }
		
        ///<summary>  
        ///解锁  
        ///</summary>  
        public static ResVoidResult ReqUnLockOperator(ReqLockOperator req)
        {
            return taskSdk.Execute<ResVoidResult>(req, "/wms/PmsOrder/UnLockPmsOrder", "post");
        }
    }
}
