// Stand-in for the navigation library behind "using Navigation;", which no registry serves: only what the site
// calls, and the parameter and link that its views need.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using System.Web.Routing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Linq;

namespace Navigation
{
    public static class StateInfoConfig
    {
        private static Dictionary<string, Type> _Types = new Dictionary<string, Type>();
        private static Regex _Segment = new Regex(@"\{(\w+)\}");

        // A page route for each state of StateInfo.config; every segment of a route may be left out
        public static void AddStateRoutes(RouteCollection routes)
        {
            // The handlers of WebResource.axd and ScriptResource.axd are no state
            routes.Ignore("{resource}.axd/{*pathInfo}");
            foreach (var state in XDocument.Load(HostingEnvironment.MapPath("~/StateInfo.config")).Root.Elements("state"))
            {
                foreach (var data in state.Elements("data"))
                    _Types[(string)data.Attribute("key")] = Type.GetType("System." + (string)data.Attribute("type"));
                var key = (string)state.Attribute("key");
                var defaults = new RouteValueDictionary();
                foreach (Match segment in _Segment.Matches((string)state.Attribute("route")))
                    defaults[segment.Groups[1].Value] = "";
                routes.MapPageRoute(key, (string)state.Attribute("route"), (string)state.Attribute("page"), false, defaults, null, new RouteValueDictionary { { "state", key } });
            }
        }

        internal static object Convert(string key, string value)
        {
            Type type;
            if (!_Types.TryGetValue(key, out type)) type = typeof(string);
            try
            {
                return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is OverflowException)
            {
                throw new UrlException(key + " is not a valid " + type.Name, e);
            }
        }

        // Data that the route has no segment for goes in the query string
        internal static string GetUrl(string state, NavigationData data)
        {
            var query = data.ToStrings();
            var path = _Segment.Replace(((Route)RouteTable.Routes[state]).Url, segment =>
            {
                var value = query[segment.Groups[1].Value];
                query.Remove(segment.Groups[1].Value);
                return HttpUtility.UrlPathEncode(value);
            });
            var url = VirtualPathUtility.ToAbsolute("~/" + path.TrimEnd('/'));
            return query.Count == 0 ? url : url + "?" + query;
        }
    }

    public class UrlException : Exception
    {
        public UrlException(string message, Exception inner) : base(message, inner) { }
    }

    public class NavigationData : DynamicObject
    {
        internal Dictionary<string, object> Values = new Dictionary<string, object>();

        public NavigationData() { }

        internal NavigationData(NameValueCollection values)
        {
            foreach (string key in values)
                if (!string.IsNullOrEmpty(values[key])) Values[key] = StateInfoConfig.Convert(key, values[key]);
        }

        public dynamic Bag { get { return this; } }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            Values.TryGetValue(binder.Name, out result);
            return true;
        }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            Values[binder.Name] = value;
            return true;
        }

        internal NameValueCollection ToStrings()
        {
            var strings = HttpUtility.ParseQueryString("");
            foreach (var pair in Values.Where(pair => pair.Value != null))
                strings[pair.Key] = System.Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
            return strings;
        }

        internal NavigationData Merge(NavigationData data)
        {
            var merged = new NavigationData { Values = new Dictionary<string, object>(Values) };
            foreach (var pair in data.Values) merged.Values[pair.Key] = pair.Value;
            return merged;
        }
    }

    public static class StateContext
    {
        private const string Field = "__NAVIGATIONDATA";

        public static dynamic Bag { get { return Data.Bag; } }

        internal static string State { get { return (string)HttpContext.Current.Request.RequestContext.RouteData.DataTokens["state"]; } }

        // A postback's data is the hidden field that the previous response ended with, a plain request's its URL's
        internal static NavigationData Data
        {
            get
            {
                if (HttpContext.Current.Items[Field] == null)
                {
                    var posted = HttpContext.Current.Request.Form[Field];
                    Data = posted != null ? new NavigationData(HttpUtility.ParseQueryString(posted)) : UrlData();
                }
                return (NavigationData)HttpContext.Current.Items[Field];
            }
            set
            {
                var page = HttpContext.Current.Handler as Page;
                if (HttpContext.Current.Items[Field] == null && page != null)
                    page.PreRenderComplete += (sender, e) => ScriptManager.RegisterHiddenField(page, Field, Data.ToStrings().ToString());
                HttpContext.Current.Items[Field] = value;
            }
        }

        internal static NavigationData UrlData()
        {
            var request = HttpContext.Current.Request;
            var values = new NameValueCollection(request.QueryString);
            foreach (var pair in request.RequestContext.RouteData.Values) values[pair.Key] = (string)pair.Value;
            return new NavigationData(values);
        }
    }

    public static class StateController
    {
        public static void Navigate(string state)
        {
            HttpContext.Current.Response.Redirect(StateInfoConfig.GetUrl(state, new NavigationData()));
        }

        public static void AddHistoryPoint(Page page, NavigationData data)
        {
            ((HistoryScriptManager)ScriptManager.GetCurrent(page)).AddHistoryPoint(data.ToStrings());
        }

        public static void NavigateHistory(NameValueCollection state)
        {
            StateContext.Data = state.Count == 0 ? StateContext.UrlData() : new NavigationData(state);
        }
    }

    // The current navigation data's item of the parameter's name
    public class NavigationDataParameter : Parameter
    {
        protected override object Evaluate(HttpContext context, Control control)
        {
            object value;
            StateContext.Data.Values.TryGetValue(Name, out value);
            return value;
        }
    }

    // A link to the current state with its NavigationData ("vehicleId=2") merged over the current data; a click
    // posts back and merges it on the server
    public class NavigationLink : HyperLink, IPostBackEventHandler
    {
        public string NavigationData
        {
            get { return (string)ViewState["NavigationData"]; }
            set { ViewState["NavigationData"] = value; }
        }

        private NavigationData Merged()
        {
            return StateContext.Data.Merge(new NavigationData(HttpUtility.ParseQueryString(NavigationData ?? "")));
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            NavigateUrl = StateInfoConfig.GetUrl(StateContext.State, Merged());
            if (Enabled)
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, Page.ClientScript.GetPostBackEventReference(new PostBackOptions(this), true) + ";return false");
            base.AddAttributesToRender(writer);
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            StateContext.Data = Merged();
        }
    }
}
