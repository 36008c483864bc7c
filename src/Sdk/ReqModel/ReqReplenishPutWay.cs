using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqReplenishPutWay : ReqBaseModel<ResVoidResult>
    {
    }
}
