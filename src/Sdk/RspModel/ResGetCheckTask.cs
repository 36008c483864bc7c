/*
 * A reply whose result data is an array of TaskLocations.
 */
using lanvevio.Domain;

namespace lanvevio.Sdk.RspModel
{
    public class ResGetCheckTask : SdkResponse
    {
        public TaskLocations[] ResultData { get; set; }
    }
}
