/*
 * Adds no fields, and its reply is read as ResCheckInfo.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqCheck : ReqBaseModel<ResCheckInfo>
    {
    }
}
