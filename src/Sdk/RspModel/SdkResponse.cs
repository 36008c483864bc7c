/*
 * Response models extending SdkResponse with a ResultData payload: either an array of order-source
 * entries, each pairing an integer code with its description, or a single ShipInfo.
 */
namespace lanvevio.Sdk.RspModel
{
    public class ResPoTypeResult : SdkResponse
    {
        /// <summary>
        /// Null until set; nothing here allocates it, so callers should handle null as well as an
        /// empty array.
        /// </summary>
        private ResPoType[] _ResultData;

        public ResPoType[] ResultData
        {
            get { return _ResultData; }
            set { _ResultData = value; }
        }
    }

    public class ResPoType
    {
        private int _OrderSource;

        public int OrderSource
        {
            get { return _OrderSource; }
            set { _OrderSource = value; }
        }

        private string _OrderSourceDesc;

        public string OrderSourceDesc
        {
            get { return _OrderSourceDesc; }
            set { _OrderSourceDesc = value; }
        }
    }

    public class ResFindShip : SdkResponse{

        private ShipInfo _ResultData;

        public ShipInfo ResultData
        {
            get { return _ResultData; }
            set { _ResultData = value; }
        }
    }
}
