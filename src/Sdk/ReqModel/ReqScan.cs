/*
 * Bill-number request generic over its reply type T, which must extend SdkResponse and have a
 * parameterless constructor.
 */
using Newtonsoft.Json;

using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// 根据业务单号查询订单信息
    /// </summary>
    public class ReqScan<T> : ReqBaseModel<T> where T : SdkResponse, new()
    {
        string billNo;

        public string BillNo
        {
            get { return billNo; }
            set { billNo = value; }
        }
    }
}
