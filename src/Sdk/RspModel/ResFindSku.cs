/*
 * A reply that adds nothing to SdkResponse's own fields.
 */
namespace lanvevio.Sdk.RspModel
{
    public class ResFindSku : SdkResponse
    {
    }
}
