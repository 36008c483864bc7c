using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqFindBHBox : ReqBaseModel<ResFindBHBox>
    {
    }
}
