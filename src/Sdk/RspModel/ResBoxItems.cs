/*
 * The reply to FindBoxItem, whose result data is one FindBHBox.
 */
namespace lanvevio.Sdk.RspModel
{
    public class ResBoxItems : SdkResponse
    {
        public FindBHBox ResultData { get; set; }
    }
}
