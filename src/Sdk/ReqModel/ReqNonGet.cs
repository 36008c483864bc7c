/*
 * Request carrying only the shared base fields, answered with ResVoidResult.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqNonGet : ReqBaseModel<ResVoidResult>
    {
    }
}
