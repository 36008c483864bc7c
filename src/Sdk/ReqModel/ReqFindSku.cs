/*
 * Adds no fields, and its reply is read as ResFindSku.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqFindSku : ReqBaseModel<ResFindSku>
    {
    }
}
