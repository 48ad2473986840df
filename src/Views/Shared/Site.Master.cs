/*
 * During partial postbacks, replays browser history by passing the saved history state to the
 * navigation controller.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;

using Navigation;

namespace MileageStats.Web.Views.Shared
{
    public partial class Site : System.Web.UI.MasterPage
    {
        protected void ScriptManager_Navigate(object sender, System.Web.UI.HistoryEventArgs e)
        {
            if (ScriptManager.IsInAsyncPostBack)
            {
                StateController.NavigateHistory(e.State);
            }
        }
    }
}
