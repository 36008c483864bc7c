namespace lanvevio.Domain
{
    public class BaseItemInfo
    {
    }
}
