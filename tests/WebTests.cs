/*
 * Integration tests that host the web app in memory through WebApplicationFactory and check the
 * rendered HTML. Each request may override configuration keys with UseSetting, which is how tests
 * set tab sizes, switch buttons off and supply the office list. Keys use the colon form, so
 * TabSizeOption:SabrePccs:0 is the first list item. The assertions pin exact attribute text, so
 * markup changes in the views break them.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using WelnoRa.Client.Service;
using Xunit;

namespace Tests
{
    public class WebTests : IClassFixture<WebApplicationFactory<Program>>
    {
        private readonly WebApplicationFactory<Program> _factory;

        public WebTests(WebApplicationFactory<Program> factory)
        {
            _factory = factory;
        }

        private Task<string> Get(string url, params (string Key, string Value)[] settings)
        {
            // WithWebHostBuilder gives a new derived factory per call, so one test's settings do
            // not carry into another.
            var factory = _factory.WithWebHostBuilder(builder =>
            {
                foreach (var (key, value) in settings)
                    builder.UseSetting(key, value);
            });
            // GetStringAsync throws on a non-success status, so a failing page fails the test.
            return factory.CreateClient().GetStringAsync(url);
        }

        [Fact]
        public async Task AddTabWritesSizesIniAndTheSwitchedOnButtons()
        {
            // The size appears alone on the pane and together with the width on the container.
            string html = await Get("/Home/AddTab?iniName=ini7", ("TabSizeOption:Size", "16px"), ("TabSizeOption:Width", "900px"));

            Assert.Contains("ini-id=\"ini7\"", html);
            Assert.Contains("style=\"font-size:16px\"", html);
            Assert.Contains("style=\"width:900px;font-size:16px\"", html);
            Assert.Contains("data-type=\"opennewmanual\"", html);
            Assert.Contains("data-type=\"openvirtualtab\"", html);
        }

        [Fact]
        public async Task AddTabHidesTheButtonsThatAreSwitchedOff()
        {
            // "0" hides both buttons, and without an iniName no ini-id attribute is written.
            string html = await Get("/Home/AddTab", ("IsShowNewManual", "0"), ("IsShowVirtualIni", "0"));

            Assert.DoesNotContain("opennewmanual", html);
            Assert.DoesNotContain("openvirtualtab", html);
            Assert.DoesNotContain("ini-id", html);
        }

        [Fact]
        public async Task AddVirtualTabListsTheOffices()
        {
            string html = await Get("/Home/AddVirtualTab?iniName=v1", ("TabSizeOption:SabrePccs:0", "AB12"), ("TabSizeOption:SabrePccs:1", "CD34"));

            // Each office renders as an li with an (S) suffix and its code in the officecode
            // attribute.
            Assert.Contains("officecode=\"AB12\">AB12(S)</li>", html);
            Assert.Contains("officecode=\"CD34\">CD34(S)</li>", html);
            Assert.Contains("ini-id=\"v1\"", html);
            Assert.DoesNotContain("初始化失败", html);
        }

        [Fact]
        public async Task AddVirtualTabShowsTheFailureEntryWithoutOffices()
        {
            // With no offices configured, the view shows only the failure entry.
            string html = await Get("/Home/AddVirtualTab");

            Assert.Contains("初始化失败", html);
            Assert.DoesNotContain("officecode", html);
        }

        [Fact]
        public async Task IETabIsEmpty()
        {
            // The base factory is used because no settings are needed. The view renders an empty
            // body with a success status.
            HttpResponseMessage response = await _factory.CreateClient().GetAsync("/Home/IETab");

            response.EnsureSuccessStatusCode();
            Assert.Equal("", await response.Content.ReadAsStringAsync());
        }

        [Theory]
        [InlineData("/Tool/AirportCodeList", "id=\"threecode\"")]
        [InlineData("/Tool/GJPriceCalculation", "name=\"reward\"")]
        [InlineData("/Tool/GNPriceCalculation", "name=\"fuelcharge\"")]
        public async Task ToolFormsAnswerWithTheirFields(string url, string field)
        {
            // Each tool page is checked only for one field it must contain.
            Assert.Contains(field, await Get(url));
        }
    }
}
