/*
 * Code-behind for the start page; page load does nothing.
 */
using System;
using System.Web.UI;

namespace MileageStats.Web
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
