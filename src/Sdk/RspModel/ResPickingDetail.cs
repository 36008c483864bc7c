namespace lanvevio.Sdk.RspModel
{
    public class ResPickingDetail : SdkResponse
    {
    }
}
