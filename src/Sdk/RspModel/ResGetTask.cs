/*
 * A reply whose result data is one ResGetTaskData object.
 */
namespace lanvevio.Sdk.RspModel
{
    public class ResGetTask : SdkResponse
    {
        public ResGetTaskData ResultData { get; set; }
    }
}
