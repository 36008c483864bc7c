/*
 * Forwards a ReqFindShip as a POST to the FindShipCard endpoint and returns the ResFindShip result
 * unchanged.
 */
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Dal
{
    public class TranportDal:BaseDal
    {
        public static ResFindShip FindByBillNo(ReqFindShip req)
        {
            return taskSdk.Execute<ResFindShip>(req,"/wms/TransportManage/FindShipCard","post");
        }
    }
}
