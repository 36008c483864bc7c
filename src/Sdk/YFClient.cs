/*
 * Sends an API request over HTTP through one HttpHelper. GConfig.GetUrl first turns the endpoint
 * into a full URL, and then the method name chooses GET or POST.
 */
using System;
using lanvevio.BL;
namespace lanvevio.Sdk
{
    public class YFClient : IRequestClient
    {
        /// <summary>
        /// Being static readonly, this helper is shared by all YFClient instances.
        /// </summary>
        private static readonly HttpHelper httpHelper = new HttpHelper();



        public T Execute<T>(IRequest<T> request, string apiurl, string method) where T : SdkResponse, new()
        {
            T response = default(T);
            apiurl = GConfig.GetUrl(apiurl);

            // The match ignores case, so any method other than "get", such as "POST" or "put", is
            // sent as POST. A null method throws on ToLower.
            switch (method.ToLower())
            {
                case "get":
                    response = httpHelper.HttpGet<T>(request, apiurl);
                    break;

                default:
                    response = httpHelper.HttpPost<T>(request, apiurl);
                    break;
            }

            return response;
        }

    }
}
