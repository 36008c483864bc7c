using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqRePrintLab : ReqBaseModel<ResRePrintInfoResult>
    {
    }
}
