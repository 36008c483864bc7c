/*
 * A reply whose result data is the put-away order's ShelvesDetail lines.
 */
namespace lanvevio.Sdk.RspModel
{
    public class ResShelvesDetail : SdkResponse
    {
        public ShelvesDetail[] ResultData { get; set; }
    }
}
