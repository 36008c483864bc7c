namespace lanvevio.Sdk.RspModel
{
    /// <summary>
    /// A reply that carries only Code and Msg.
    /// </summary>
    public class ResBaseModel : SdkResponse
    {
    }
}
