/*
 * Adds no fields, and its reply is read as ResVoidResult.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqValid : ReqBaseModel<ResVoidResult>
    {
    }
}
