/*
 * Adds no fields, and its reply is read as ResFindShip.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqFindShip : ReqBaseModel<ResFindShip>
    {
    }
}
