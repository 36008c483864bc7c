/*
 * A reply whose result data is an array of PickLocationModel.
 */
using lanvevio.Domain;

namespace lanvevio.Sdk.RspModel
{
    public class ResPickingDetail : SdkResponse
    {
        public PickLocationModel[] ResultData { get; set; }
    }
}
