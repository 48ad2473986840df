/*
 * End-to-end tests that fetch pages of the running site over HTTP and check the rendered HTML or
 * the text of a partial-postback delta. Click rebuilds what the page's postback script would send:
 * it copies the hidden fields, chooses the postback target and its update panel, and posts them
 * with the async markers. Redirects are not followed, so a test can read a Found response itself.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

using Xunit;

namespace MileageStats.Web.Tests
{
    // The jobs, through the site that test.sh starts at SITE_URL
    public class SiteTests
    {
        private static HttpClient Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false })
        {
            BaseAddress = new Uri(Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080/")
        };

        private static string Get(string path)
        {
            // Result blocks on the request. A failing status makes GetStringAsync throw, wrapped
            // in an AggregateException, which fails the test.
            return Client.GetStringAsync(path).Result;
        }

        // A partial postback from the page at path, as the script makes it, of the link with that text or of a history state
        private static string Click(string path, string link, string state = "")
        {
            var page = Get(path);
            // The pattern expects the attributes in the order type, name, id, value. Values are
            // HTML-decoded so they post back as a browser would send them.
            var fields = Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
                .Cast<Match>().ToDictionary(field => field.Groups[1].Value, field => WebUtility.HtmlDecode(field.Groups[2].Value));
            // With no link, the target is the ScriptManager itself, whose RaisePostBackEvent
            // replays a history state. Otherwise the link's unique id comes from its onclick
            // __doPostBack call, whose quotes the page encodes as &#39;. The link text goes into
            // the pattern unescaped.
            var target = link == null ? "ctl00$ScriptManager"
                : Regex.Match(page, "__doPostBack\\(&#39;([^&]+)&#39;,&#39;&#39;\\);return false\"[^>]*>" + link + "<").Groups[1].Value;
            // The panel nearest the link, as the script finds it
            var panel = link == null ? target : Find(page, "'t([^']*)'").Where(id => target.StartsWith(id.Remove(id.LastIndexOf('$') + 1)))
                .OrderBy(id => id.Length).Last();
            // The async postback names the panel to refresh and the control that raised the event
            // as "panel|target".
            fields["ctl00$ScriptManager"] = panel + "|" + target;
            fields["__EVENTTARGET"] = target;
            fields["__EVENTARGUMENT"] = state;
            fields["__ASYNCPOST"] = "true";
            var request = new HttpRequestMessage(HttpMethod.Post, path) { Content = new FormUrlEncodedContent(fields) };
            // With __ASYNCPOST and this header, the server answers with the pipe-delimited delta
            // instead of a full page.
            request.Headers.Add("X-MicrosoftAjax", "Delta=true");
            return Client.SendAsync(request).Result.Content.ReadAsStringAsync().Result;
        }

        private static string[] Find(string html, string pattern)
        {
            return Regex.Matches(html, pattern).Cast<Match>().Select(match => match.Groups[1].Value).ToArray();
        }

        [Fact]
        public void Dashboard_lists_vehicles_in_sort_order_with_the_first_selected()
        {
            var page = Get("/");

            Assert.Equal(new[] { "Commuter", "Hot Rod", "Big Red" }, Find(page, "<div class='vehicle section[^']*'>\\s*<a [^>]*>([^<]*)<"));
            Assert.Equal(new[] { "vehicle section", "vehicle section compact", "vehicle section compact" }, Find(page, "<div class='([^']*)'"));
            Assert.Contains("<h2>Commuter</h2>", page);
        }

        [Fact]
        public void Picking_a_vehicle_keeps_the_tab()
        {
            // Starting on vehicle 3's reminders, picking Hot Rod should keep layout=reminders
            // while moving the full section to the second vehicle.
            var delta = Click("/3/reminders", "Hot Rod");

            Assert.Equal(new[] { "vehicle section compact", "vehicle section", "vehicle section compact" }, Find(delta, "<div class='([^']*)'"));
            Assert.Equal(new[] { "Inspection", "Rotate tires", "Oil change" }, Find(delta, "<li class='[^']*'>\\s*<a [^>]*>([^<]*)<"));
            // Hot Rod has vehicle id 1 although it sorts second. The reminderId is the selected
            // open reminder.
            Assert.Contains("|hiddenField|__NAVIGATIONDATA|vehicleId=1&layout=reminders&reminderId=2|", delta);
        }

        [Fact]
        public void Tabs_show_the_layout()
        {
            var page = Get("/1/fillups");

            Assert.Contains("class=\"tab opened section\" href=\"/1/details?", page);
            Assert.Contains("<a class=\"aspNetDisabled tab opened section\">Fill-ups<", page);
            Assert.Contains("class=\"tab section\" href=\"/1/reminders?", page);
        }

        [Fact]
        public void Fillups_show_the_selected_one_or_the_first()
        {
            // Id 4 is stale for vehicle 1, so the newest fill-up is selected. Fill-up 1, loaded
            // next, renders an empty distance.
            var page = Get("/1/fillups?fillupId=4");

            Assert.Equal(new[] { "list-item selected", "list-item ", "list-item " }, Find(page, "<li class='([^']*)'"));
            Assert.Contains("class=\"total-cost\">41.48<", page);
            Assert.Contains("class=\"distance\">330<", page);
            page = Get("/1/fillups?fillupId=1");
            Assert.Contains("class=\"total-cost\">42<", page);
            Assert.Contains("class=\"distance\"><", page);
        }

        [Fact]
        public void Reminders_show_the_open_ones_and_the_picked_one()
        {
            Assert.Contains("<h3>Inspection</h3>", Get("/1/reminders"));

            var delta = Click("/1/reminders", "Oil change");

            Assert.Equal(new[] { "list-item ", "list-item ", "list-item selected" }, Find(delta, "<li class='([^']*)'"));
            Assert.Contains("<h3>Oil change</h3>", delta);
        }

        [Fact]
        public void A_rejected_url_ends_at_the_dashboard()
        {
            // A vehicle id of "abc" is rejected, and the test expects a 302 to the root rather
            // than an error page.
            var response = Client.GetAsync("/abc/details").Result;

            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.Equal("/", response.Headers.Location.OriginalString);
        }

        [Fact]
        public void Changing_the_tab_adds_a_history_point_and_replaying_one_adds_none()
        {
            // The src attribute is HTML-encoded, so it is decoded first. A script response shows
            // that .axd requests reach their handler and are not taken as a state route.
            var script = WebUtility.HtmlDecode(Regex.Match(Get("/1/details"), "src=\"(/ScriptResource.axd[^\"]*)\"").Groups[1].Value);
            Assert.Equal("application/x-javascript", Client.GetAsync(script).Result.Content.Headers.ContentType.MediaType);
            // Clicking a tab returns the new state as a dataItem for the ScriptManager, which the
            // client script turns into the location hash.
            Assert.Contains("|dataItem|ctl00_ScriptManager|vehicleId=1&layout=reminders|", Click("/1/details", "Reminders"));

            // Posting a state to the ScriptManager imitates Back or Forward. The page should show
            // vehicle 2's reminders, and while navigating it adds no new history point.
            var delta = Click("/1/details", null, "vehicleId=2&layout=reminders");

            Assert.Equal(new[] { "vehicle section compact", "vehicle section compact", "vehicle section" }, Find(delta, "<div class='([^']*)'"));
            Assert.Contains("<a class=\"aspNetDisabled tab opened section\">Reminders<", delta);
            Assert.DoesNotContain("|dataItem|", delta);
        }

        [Fact]
        public void Default_page_opens()
        {
            // The page also opens under its file path, next to the state routes.
            Assert.Contains("id=\"form1\"", Get("/Default.aspx"));
        }
    }
}
