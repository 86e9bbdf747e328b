/*
 * Sends HTTP calls to the AboutUs and AdminConfig endpoints through an in-memory Web API server.
 * Each test runs against a newly built database and checks status codes, the mapped response
 * bodies and the cross-origin headers. The expected values assume that the schema script seeds row
 * 1 of each table; the tests add their own extra rows through Db.Add.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using DordeNo;
using DordeNo.Models.Request;
using Xunit;

namespace ALLETIX.Tests
{
    public class ApiTests
    {
        readonly HttpClient client;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh database and a
        /// fresh server.
        /// </summary>
        public ApiTests()
        {
            Db.Fresh();
            var config = new HttpConfiguration();
            // Only attribute routes are registered, so each request path must match a route
            // attribute on a controller.
            WebApiConfig.Register(config);
            // HttpServer handles requests in memory without opening a socket, and relative paths
            // resolve under the api/ base.
            client = new HttpClient(new HttpServer(config)) { BaseAddress = new System.Uri("http://localhost/api/") };
        }

        [Fact]
        public async Task GetAboutUs()
        {
            var response = await client.GetAsync("AboutUs/GetAboutUsById/1");
            var about = await response.Content.ReadAsAsync<dtoAboutMasjid>();

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // Row 1 comes from the schema script, not from this test.
            Assert.Equal(new object[] { 1, "About the masjid", 1 }, new object[] { about.AboutUsId, about.AboutUs, about.LanguageId });
            // Id 0 is expected to be rejected as BadRequest, while an id with no row gives
            // NotFound.
            Assert.Equal(HttpStatusCode.BadRequest, (await client.GetAsync("AboutUs/GetAboutUsById/0")).StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("AboutUs/GetAboutUsById/9")).StatusCode);

            // This row has no LanguageId and becomes id 2, since the seed row is 1.
            Db.Add(new AboutMasjid { AboutUs = "No language" });
            var noLanguage = await client.GetAsync("AboutUs/GetAboutUsById/2");
            Assert.Equal(HttpStatusCode.OK, noLanguage.StatusCode);
            // A missing language is expected to read back as 0 in the response body rather than
            // fail.
            Assert.Equal(0, (await noLanguage.Content.ReadAsAsync<dtoAboutMasjid>()).LanguageId);
        }

        [Fact]
        public async Task PutAboutUs()
        {
            // The id goes in the query string and the new values go in the JSON body.
            var response = await client.PutAsJsonAsync("AboutUs/PutAboutUs?id=1", new dtoAboutMasjid { AboutUs = "Our masjid", LanguageId = 2 });
            var about = await (await client.GetAsync("AboutUs/GetAboutUsById/1")).Content.ReadAsAsync<dtoAboutMasjid>();

            // A successful update answers 201 Created, not 200.
            Assert.Equal(HttpStatusCode.Created, response.StatusCode);
            Assert.Equal(new object[] { "Our masjid", 2 }, new object[] { about.AboutUs, about.LanguageId });
            // AboutUs made only of whitespace is expected to be rejected.
            Assert.Equal(HttpStatusCode.BadRequest, (await client.PutAsJsonAsync("AboutUs/PutAboutUs?id=1", new dtoAboutMasjid { AboutUs = " " })).StatusCode);
        }

        [Fact]
        public async Task GetAdminConfig()
        {
            // The seed row is id 1, so this row becomes id 2, and the distinct values 1–7 show any
            // fields that get swapped.
            Db.Add(new AdminConfig { TopFlash = 1, AdminMessageImage = 2, AdminMessageVideo = 3, AddInfo1 = 4, AddInfo2 = 5, AddInfo3 = 6, AddInfo4 = 7 });

            var response = await client.GetAsync("AdminConfig/GetAdminConfigById/2");
            var c = await response.Content.ReadAsAsync<dtoAdminConfig>();

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal(new[] { 2, 1, 2, 3, 4, 5, 6, 7 }, new[] { c.ConfigId, c.TopFlash, c.AdminMessageImage, c.AdminMessageVideo, c.AddInfo1, c.AddInfo2, c.AddInfo3, c.AddInfo4 });
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("AdminConfig/GetAdminConfigById/9")).StatusCode);

            // Only TopFlash is set here; this row becomes id 3.
            Db.Add(new AdminConfig { TopFlash = 1 });
            var unset = await client.GetAsync("AdminConfig/GetAdminConfigById/3");
            c = await unset.Content.ReadAsAsync<dtoAdminConfig>();
            Assert.Equal(HttpStatusCode.OK, unset.StatusCode);
            // Fields left unset are expected to come back as 0.
            Assert.Equal(new[] { 3, 1, 0, 0, 0, 0, 0, 0 }, new[] { c.ConfigId, c.TopFlash, c.AdminMessageImage, c.AdminMessageVideo, c.AddInfo1, c.AddInfo2, c.AddInfo3, c.AddInfo4 });
        }

        [Fact]
        public async Task PutAdminConfig()
        {
            var settings = new dtoAdminConfig { TopFlash = 1, AdminMessageImage = 2, AdminMessageVideo = 3, AddInfo1 = 4, AddInfo2 = 5, AddInfo3 = 6, AddInfo4 = 7 };

            var response = await client.PutAsJsonAsync("AdminConfig/PutAdminConfig?id=1", settings);

            Assert.Equal(HttpStatusCode.Created, response.StatusCode);
            // A new context reads the row straight from the database, so the check does not depend
            // on the API's own response.
            using (var db = new ALLETIXEntities())
            {
                var c = db.AdminConfigs.Find(1);
                Assert.Equal(new int?[] { 1, 2, 3, 4, 5, 6, 7 }, new[] { c.TopFlash, c.AdminMessageImage, c.AdminMessageVideo, c.AddInfo1, c.AddInfo2, c.AddInfo3, c.AddInfo4 });
            }
            // An unknown id on PUT is expected to give BadRequest rather than NotFound.
            Assert.Equal(HttpStatusCode.BadRequest, (await client.PutAsJsonAsync("AdminConfig/PutAdminConfig?id=9", settings)).StatusCode);
        }

        [Theory]
        [InlineData("AboutUs/GetAboutUsById/1")]
        [InlineData("AdminConfig/GetAdminConfigById/1")]
        public async Task CrossOriginHeaders(string path)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, path);
            // The Origin header makes this a cross-origin request.
            request.Headers.Add("Origin", "http://example.org");

            var response = await client.SendAsync(request);

            // Each of the three Access-Control-Allow headers must appear exactly once with the
            // value "*".
            foreach (var header in new[] { "Origin", "Headers", "Methods" })
                Assert.Equal("*", response.Headers.GetValues("Access-Control-Allow-" + header).Single());
        }
    }
}
