/*
 * ResFindShipDetail extends SdkResponse with ResultData as a ShipDetailInfo array, null until set.
 */
using lanvevio.Domain;

namespace lanvevio.Sdk.RspModel
{
    public class ResFindShipDetail : SdkResponse
    {

        private ShipDetailInfo[] _ResultData;
        public ShipDetailInfo[] ResultData
        {
            get { return _ResultData; }
            set { _ResultData = value; }
        }

    }
}
