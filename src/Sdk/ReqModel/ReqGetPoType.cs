using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// OPEN.WMS.GET.POTYPE
    /// </summary>
    public class ReqGetPoType : ReqBaseModel<ResPoTypeResult>
    {

    }
}
