// Stand-in for ScriptManager's browser history members, which Mono lacks; Web.config maps <asp:ScriptManager> to
// HistoryScriptManager. A history point becomes location.hash; when Back or Forward brings another hash, the page
// posts it back to the ScriptManager, which raises Navigate.
using System.Collections.Specialized;

namespace System.Web.UI
{
    public class HistoryEventArgs : EventArgs
    {
        public HistoryEventArgs(NameValueCollection state)
        {
            State = state;
        }

        public NameValueCollection State { get; private set; }
    }

    public class HistoryScriptManager : ScriptManager, IPostBackEventHandler
    {
        private const string Script = @"(function () {{
    var hash = location.hash;
    Sys.WebForms.PageRequestManager.getInstance().add_pageLoading(function (sender, e) {{
        var point = e.get_dataItems()['{0}'];
        if (point !== undefined) location.hash = hash = '#' + point;
    }});
    window.addEventListener('hashchange', function () {{
        if (location.hash != hash) __doPostBack('{1}', (hash = location.hash).substring(1));
    }});
}})();";

        public bool EnableHistory { get; set; }

        public bool IsNavigating { get; private set; }

        public event EventHandler<HistoryEventArgs> Navigate;

        /// <summary>
        /// Unlike ScriptManager, which throws when EnableHistory is false, this stub registers the
        /// point anyway.
        /// </summary>
        public void AddHistoryPoint(NameValueCollection state)
        {
            RegisterDataItem(this, state.ToString());
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!EnableHistory) return;
            RegisterAsyncPostBackControl(this);
            if (!IsInAsyncPostBack)
                Page.ClientScript.RegisterStartupScript(GetType(), "history", string.Format(Script, ClientID, UniqueID), true);
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            IsNavigating = true;
            Navigate?.Invoke(this, new HistoryEventArgs(HttpUtility.ParseQueryString(eventArgument)));
        }
    }

    public static class HistoryScriptManagerExtensions
    {
        extension(ScriptManager scriptManager)
        {
            public bool IsNavigating => scriptManager is HistoryScriptManager history && history.IsNavigating;
        }
    }
}
