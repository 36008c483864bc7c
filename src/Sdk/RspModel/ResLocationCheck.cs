/*
 * A response type that adds one LocationCheck payload to SdkResponse. The payload is kept in a
 * private field and read or replaced through ResultData without checks.
 */
using lanvevio.Domain;
namespace lanvevio.Sdk.RspModel
{
    /// <summary>
    /// 库位盘点响应
    /// </summary>
    public class ResLocationCheck:SdkResponse
    {
        private LocationCheck _ResultData;
        /// <summary>
        /// 盘点库位信息
        /// </summary>
        public LocationCheck ResultData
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
