/*
 * Adds no fields, and its reply is read as ResLocationItemModel.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqFindLocation : ReqBaseModel<ResLocationItemModel>
    {
    }
}
