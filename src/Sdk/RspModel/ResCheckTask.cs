/*
 * A reply whose result data is a single Ims_CheckTask record.
 */
using lanvevio.Domain;

namespace lanvevio.Sdk.RspModel
{
    public class ResCheckTask : SdkResponse
    {
        public Ims_CheckTask ResultData { get; set; }
    }
}
