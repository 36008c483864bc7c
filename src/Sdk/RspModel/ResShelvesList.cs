/*
 * A reply whose result data is an array of ShelvesModel.
 */
namespace lanvevio.Sdk.RspModel
{
    public class ResShelvesList : SdkResponse
    {
        public ShelvesModel[] ResultData { get; set; }
    }
}
