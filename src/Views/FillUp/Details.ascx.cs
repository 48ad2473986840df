/*
 * Refreshes the update panel after the fill-up details bind, so partial postbacks show them.
 */
using System;
using System.Web.UI;

namespace MileageStats.Web.Views.FillUp
{
    public partial class Details : System.Web.UI.UserControl
    {
        protected void Details_DataBound(object sender, EventArgs e)
        {
            Content.Update();
        }
    }
}
