// Stand-in for the guidelines content service that MainActivity downloads from
// (GET /api/guidelines/app/{appId}). It serves the guidelines of a local content file on
// 127.0.0.1: those whose AppId matches, as a JSON array; anything else gets 404.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace GuidelinesService
{
    /// <summary>
    /// Main needs the port as its first argument and then sleeps forever, while Start's thread-pool
    /// loop answers requests until GetContextAsync throws. Answer rereads the content file on every
    /// request, so edits show on the next call.
    /// </summary>
    public static class Program
    {
        const string RoutePrefix = "/api/guidelines/app/";

        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string contentFile = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "guidelines.json");
            Start(port, contentFile);
            Console.WriteLine("Guidelines service stand-in on http://127.0.0.1:" + port + RoutePrefix + "{appId}");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        /// <summary>
        /// Starts listening on 127.0.0.1:port and answers each request on the thread pool.
        /// </summary>
        public static HttpListener Start(int port, string contentFile)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = await listener.GetContextAsync();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    Answer(context, contentFile);
                }
            });
            return listener;
        }

        static void Answer(HttpListenerContext context, string contentFile)
        {
            string path = context.Request.Url.AbsolutePath;
            int appId;
            if (context.Request.HttpMethod == "GET" && path.StartsWith(RoutePrefix)
                && int.TryParse(path.Substring(RoutePrefix.Length), out appId))
            {
                var guidelines = JArray.Parse(File.ReadAllText(contentFile));
                var matching = new JArray(guidelines.Where(g => (int)g["AppId"] == appId));
                byte[] body = Encoding.UTF8.GetBytes(matching.ToString());
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            else
            {
                context.Response.StatusCode = 404;
            }
            context.Response.Close();
        }
    }
}
