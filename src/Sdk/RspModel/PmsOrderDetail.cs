namespace lanvevio.Sdk.RspModel
{
    public class PmsOrderDetail
    {
    }
}
