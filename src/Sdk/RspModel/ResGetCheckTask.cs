namespace lanvevio.Sdk.RspModel
{
    public class ResGetCheckTask : SdkResponse
    {
    }
}
