using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Guidelines.Tests
{
    public class ServiceTests
    {
        [Fact]
        public void ServesTheGuidelinesOfTheAppIdAndNothingElse()
        {
            var client = new HttpClient();
            var guidelines = JArray.Parse(client.GetStringAsync(Sample.Url).Result);
            Assert.Equal(new[] { 1, 2, 3, 4 }, guidelines.Select(g => (int)g["GuidelineId"]));
            Assert.Equal(HttpStatusCode.NotFound, client.GetAsync(Sample.Url.Replace("/app/1", "/app/x")).Result.StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, client.GetAsync(Sample.Url.Replace("/api/guidelines/app/1", "/")).Result.StatusCode);
        }
    }
}
