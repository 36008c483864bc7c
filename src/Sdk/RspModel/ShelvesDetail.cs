namespace lanvevio.Sdk.RspModel
{
    public class ShelvesDetail
    {
    }
}
