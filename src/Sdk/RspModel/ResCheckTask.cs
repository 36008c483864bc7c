namespace lanvevio.Sdk.RspModel
{
    public class ResCheckTask : SdkResponse
    {
    }
}
