namespace lanvevio.Sdk
{
    /// <summary>
    /// A request whose reply is read as T.
    /// </summary>
    public interface IRequest<T> where T : SdkResponse, new()
    {
    }
}
