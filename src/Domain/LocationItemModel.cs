namespace lanvevio.Domain
{
    public class LocationItemModel
    {
    }
}
