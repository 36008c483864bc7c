/*
 * A response type that extends SdkResponse with an array of ResRePrintInfo entries. The array is
 * held in a private field and exposed unchanged through ResultData, so it may be null.
 */
namespace lanvevio.Sdk.RspModel
{
    /// <summary>
    /// 补打信息响应对象
    /// </summary>
    public class ResRePrintInfoResult:SdkResponse
    {
        private ResRePrintInfo[] _ResultData;

        /// <summary>
        /// 响应数据数组对象
        /// </summary>
        public ResRePrintInfo[] ResultData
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
