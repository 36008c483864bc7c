// Stand-in for the warehouse server: answers every path the client posts to from a data file.
// A path's entry may hold Rows (the reply carries data: the rows that match the request, or,
// with "Single": true, the first match) and Msg. When nothing matches, a Single path, or one
// marked "Required": true, answers Code "1" with a message naming what was not found. A row
// matches when every field it shares with the request, and that is not empty in the request, is
// equal, ignoring case.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace WmsStub
{
    public class ServerStub
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly JObject data;

        public ServerStub(int port, string dataFile)
        {
            data = JObject.Parse(File.ReadAllText(dataFile, Encoding.UTF8));
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch (Exception) { return; }
                JObject req = ReadRequest(ctx.Request);
                string path = ctx.Request.Url.AbsolutePath;
                Console.WriteLine(path + " " + req.ToString(Newtonsoft.Json.Formatting.None));
                byte[] body = Encoding.UTF8.GetBytes(Answer(path, req).ToString());
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        private static JObject ReadRequest(HttpListenerRequest r)
        {
            if (r.HttpMethod == "GET")
            {
                JObject q = new JObject();
                foreach (string k in r.QueryString.AllKeys)
                    q[k] = r.QueryString[k];
                return q;
            }
            using (StreamReader sr = new StreamReader(r.InputStream, Encoding.UTF8))
            {
                string text = sr.ReadToEnd();
                return text.Trim().Length == 0 ? new JObject() : JObject.Parse(text);
            }
        }

        public JObject Answer(string path, JObject req)
        {
            JObject entry = data[path] as JObject ?? new JObject();
            JObject res = new JObject { ["Code"] = "0", ["Msg"] = entry["Msg"] ?? "" };
            JArray rows = entry["Rows"] as JArray;
            if (rows == null)
                return res;
            var found = rows.OfType<JObject>().Where(row => Matches(row, req)).ToList();
            bool single = entry.Value<bool?>("Single") == true;
            if (found.Count > 0 || !(single || entry.Value<bool?>("Required") == true))
            {
                res["ResultData"] = single ? (JToken)found[0] : new JArray(found);
            }
            else
            {
                res["Code"] = "1";
                res["Msg"] = "未找到" + string.Join(",", rows.OfType<JObject>().SelectMany(r => r.Properties())
                    .Select(p => p.Name).Distinct(StringComparer.OrdinalIgnoreCase)
                    .Select(n => Field(req, n)).Where(p => p != null && IsSimple(p.Value) && p.Value.ToString() != "")
                    .Select(p => p.Name + "=" + p.Value));
            }
            return res;
        }

        private static bool Matches(JObject row, JObject req)
        {
            foreach (JProperty p in row.Properties())
            {
                JProperty q = Field(req, p.Name);
                if (q == null || !IsSimple(q.Value) || !IsSimple(p.Value) || q.Value.ToString() == "")
                    continue;
                if (!string.Equals(q.Value.ToString(), p.Value.ToString(), StringComparison.OrdinalIgnoreCase))
                    return false;
            }
            return true;
        }

        private static JProperty Field(JObject o, string name)
        {
            return o.Properties().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        private static bool IsSimple(JToken t)
        {
            return t is JValue && t.Type != JTokenType.Null;
        }

        public void Stop()
        {
            listener.Stop();
        }
    }
}
