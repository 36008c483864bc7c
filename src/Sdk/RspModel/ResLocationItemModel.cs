/*
 * A response type that carries an array of LocationItemModel results on top of SdkResponse.
 */
using lanvevio.Domain;
namespace lanvevio.Sdk.RspModel
{
    public class ResLocationItemModel :SdkResponse
    {
        /// <summary>
        /// Stores the given array reference as is, so a null array stays null.
        /// </summary>
        private LocationItemModel[] _ResultData;
        /// <summary>
        /// 库位集合
        /// </summary>
        public LocationItemModel[] ResultData
        {
            get
            {
                return _ResultData;
            }
            set
            {
                _ResultData = value;
            }
        }
    }
}
