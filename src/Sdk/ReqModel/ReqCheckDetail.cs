using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqCheckDetail : ReqBaseModel<ResVoidResult>
    {
    }
}
