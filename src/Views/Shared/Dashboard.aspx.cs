/*
 * Refreshes the dashboard content after the details view binds. On partial postbacks not caused by
 * history navigation, it also records the current vehicle and layout as a history point, so the
 * browser's Back button restores them.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

using Navigation;

using MileageStats.Web.Controllers;
using MileageStats.Web.Models;
using MileageStats.Web.Views.Vehicle;

namespace MileageStats.Web.Views.Shared
{
    public partial class Dashboard : System.Web.UI.Page
    {
        protected void Details_DataBound(object sender, EventArgs e)
        {
            Content.Update();
            if (ScriptManager.GetCurrent(this).IsInAsyncPostBack && !ScriptManager.GetCurrent(this).IsNavigating)
            {
                var data = new NavigationData();
                data.Bag.vehicleId = StateContext.Bag.vehicleId;
                data.Bag.layout = StateContext.Bag.layout;
                StateController.AddHistoryPoint(this, data);
            }
        }
    }
}
