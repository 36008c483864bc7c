/*
 * Sends an IRequest to a URL and method and returns its typed SdkResponse.
 */
namespace lanvevio.Sdk
{
    /// <summary>
    /// http请求接口
    /// </summary>
    public interface IRequestClient
    {
        T Execute<T>(IRequest<T> request, string apiurl, string method) where T : SdkResponse, new();
    }
}
