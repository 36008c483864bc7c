/*
 * Order-number request whose reply type T the caller chooses; T must extend SdkResponse and have a
 * parameterless constructor.
 */
using Newtonsoft.Json;

using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// 根据订单信息查询商品信息
    /// </summary>
    public class ReqPmsScanNo<T> : ReqBaseModel<T> where T : SdkResponse, new()
    {
        string orderNo;

        public string OrderNo
        {
            get { return orderNo; }
            set { orderNo = value; }
        }

    }
}
