using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using GuidelinesPCL;

namespace Guidelines.Tests
{
    /// <summary>
    /// The one sample document: the content service stand-in serves stubs/GuidelinesService/guidelines.json
    /// on a free loopback port for the whole run, and GUIDELINES_URL points the app at it.
    /// jsonData parses it once per process, whichever test comes first.
    /// </summary>
    static class Sample
    {
        public static readonly string Url;

        static Sample()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            GuidelinesService.Program.Start(port, Path.Combine(AppContext.BaseDirectory, "guidelines.json"));
            Url = "http://127.0.0.1:" + port + "/api/guidelines/app/1";
            Environment.SetEnvironmentVariable("GUIDELINES_URL", Url);
        }

        public static void Parse()
        {
            if (!jsonData.HasData())
            {
                jsonData.parseJson(new HttpClient().GetStringAsync(Url).Result).Wait();
            }
        }
    }
}
