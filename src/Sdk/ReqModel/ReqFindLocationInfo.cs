/*
 * A request that holds a warehouse id and a location number in plain get/set properties with no
 * validation. Its generic base ties it to a ResLocationCheck response.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqFindLocationInfo : ReqBaseModel<ResLocationCheck>
    {
        private string _warehouseId;
        public string WarehouseId
        {
            get { return _warehouseId; }
            set { _warehouseId = value; }
        }

        private string _locationNo;
        public string LocationNo
        {
            get { return _locationNo; }
            set { _locationNo = value; }
        }
    }
}
