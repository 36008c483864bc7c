/*
 * A reply that adds no fields beyond those of SdkResponse.
 */
namespace lanvevio.Sdk.RspModel
{
    public class ResCheckInfo : SdkResponse
    {
    }
}
