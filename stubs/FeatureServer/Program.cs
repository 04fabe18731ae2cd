// Stand-in for the maker's feature-settings service (not served): answers each asked setting with its highest build from a JSON data file.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FeatureServer
{
    /// <summary>
    /// POST {url}api/feature/maxbuild with [{device_code, type, build, value}, ...]: each item comes back with the
    /// build and value (JSON text) of the highest build stored for its device code and type (build 0, value null if none).
    /// Usage: FeatureServer.exe [url] [data file]; url defaults to $FEATURE_SERVER_URL or http://127.0.0.1:5123/,
    /// the data file to $FEATURE_SERVER_DATA or features.json beside the exe. The file is read again on each request.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("FEATURE_SERVER_URL");
            if (string.IsNullOrEmpty(url)) url = "http://127.0.0.1:5123/";
            if (!url.EndsWith("/")) url += "/";
            string data = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("FEATURE_SERVER_DATA");
            if (string.IsNullOrEmpty(data)) data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "features.json");

            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            Console.WriteLine("Feature service on " + url + " , data " + Path.GetFullPath(data));
            while (true)
            {
                var ctx = listener.GetContext();
                int status = 200;
                string body;
                try
                {
                    if (ctx.Request.HttpMethod != "POST" || ctx.Request.Url.AbsolutePath.TrimEnd('/') != new Uri(url).AbsolutePath + "api/feature/maxbuild")
                    {
                        status = 404;
                        body = "\"not found\"";
                    }
                    else
                    {
                        string text;
                        using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) text = reader.ReadToEnd();
                        body = Answer(JArray.Parse(text), JArray.Parse(File.ReadAllText(data))).ToString(Formatting.None);
                    }
                }
                catch (Exception ex)
                {
                    status = 400;
                    body = JsonConvert.SerializeObject(ex.Message);
                }
                Console.WriteLine(DateTime.Now.ToString("s") + " " + ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath + " -> " + status);
                var bytes = Encoding.UTF8.GetBytes(body);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>Fills build and value of each query from the stored settings of the same device code and type.</summary>
        private static JArray Answer(JArray queries, JArray settings)
        {
            foreach (JObject q in queries)
            {
                var best = settings.OfType<JObject>()
                    .Where(s => Same(s["device_code"], q["device_code"]) && Same(s["type"], q["type"]))
                    .OrderByDescending(s => (int)s["build"]).FirstOrDefault();
                q["build"] = best == null ? 0 : (int)best["build"];
                var value = best == null ? null : best["value"];
                q["value"] = value == null || value.Type == JTokenType.Null ? null
                    : value.Type == JTokenType.String ? (string)value : value.ToString(Formatting.None);
            }
            return queries;
        }

        private static bool Same(JToken a, JToken b)
        {
            return a != null && b != null && string.Equals(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
