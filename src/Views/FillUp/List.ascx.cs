/*
 * Refreshes the update panel after the fill-up list binds, so partial postbacks show it.
 */
using System;
using System.Web.UI;

namespace MileageStats.Web.Views.FillUp
{
    public partial class List : System.Web.UI.UserControl
    {
        protected void List_DataBound(object sender, EventArgs e)
        {
            Content.Update();
        }
    }
}
