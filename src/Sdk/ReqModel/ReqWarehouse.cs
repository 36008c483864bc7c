/*
 * Adds no fields, and its reply is read as ResWarehouseInfo.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqWarehouse : ReqBaseModel<ResWarehouseInfo>
    {
    }
}
