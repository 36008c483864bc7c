/*
 * A response type that adds one LocationItem payload to SdkResponse. ResultData returns and stores
 * the same reference, with no copy and no null check.
 */
using lanvevio.Domain;
namespace lanvevio.Sdk.RspModel
{
    /// <summary>
    /// 库位信息响应
    /// </summary>
    public class ResLocationItem:SdkResponse
    {
        private LocationItem _ResultData;
        /// <summary>
        /// 库位信息
        /// </summary>
        public LocationItem ResultData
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
