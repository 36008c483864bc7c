namespace lanvevio.Domain
{
    /// <summary>
    /// One item held at a location, as GetCheckLocation returns it: the stock record of LocationItem.
    /// </summary>
    public class LocationItemModel : LocationItem
    {
    }
}
