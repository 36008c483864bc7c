using System;
using System.IO;
using System.Net;
using System.Text;
using lanvevio.Sdk;
using Newtonsoft.Json;

namespace lanvevio.BL
{
    /// <summary>
    /// Sends a request to the warehouse server and reads the JSON reply into T.
    /// </summary>
    public class HttpHelper
    {
        /// <summary>
        /// Sends the request's fields in the query string.
        /// </summary>
        public T HttpGet<T>(IRequest<T> req, string url) where T : SdkResponse, new()
        {
            StringBuilder query = new StringBuilder();
            foreach (var p in req.GetType().GetProperties())
            {
                object v = p.GetValue(req, null);
                if (v == null)
                    continue;
                query.Append(query.Length == 0 ? "?" : "&");
                query.Append(Uri.EscapeDataString(p.Name)).Append("=").Append(Uri.EscapeDataString(v.ToString()));
            }
            HttpWebRequest web = (HttpWebRequest)WebRequest.Create(url + query);
            web.Method = "GET";
            return Read<T>(web);
        }

        /// <summary>
        /// Sends the request as JSON in the body.
        /// </summary>
        public T HttpPost<T>(IRequest<T> req, string url) where T : SdkResponse, new()
        {
            byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(req));
            HttpWebRequest web = (HttpWebRequest)WebRequest.Create(url);
            web.Method = "POST";
            web.ContentType = "application/json;charset=utf-8";
            try
            {
                using (Stream s = web.GetRequestStream())
                {
                    s.Write(body, 0, body.Length);
                }
            }
            catch (WebException ex)
            {
                return new T { Code = "-1", Msg = ex.Message };
            }
            return Read<T>(web);
        }

        /// <summary>
        /// A reply that can't be had comes back as Code "-1" with the error's message.
        /// </summary>
        private static T Read<T>(HttpWebRequest web) where T : SdkResponse, new()
        {
            try
            {
                using (WebResponse res = web.GetResponse())
                using (StreamReader sr = new StreamReader(res.GetResponseStream(), Encoding.UTF8))
                {
                    return JsonConvert.DeserializeObject<T>(sr.ReadToEnd()) ?? new T { Code = "-1", Msg = "" };
                }
            }
            catch (WebException ex)
            {
                return new T { Code = "-1", Msg = ex.Message };
            }
        }
    }
}
