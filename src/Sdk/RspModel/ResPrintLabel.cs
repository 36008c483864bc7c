/*
 * A reply whose result data is an array of PrintLabelInfo.
 */
using lanvevio.Domain;

namespace lanvevio.Sdk.RspModel
{
    public class ResPrintLabel : SdkResponse
    {
        public PrintLabelInfo[] ResultData { get; set; }
    }
}
