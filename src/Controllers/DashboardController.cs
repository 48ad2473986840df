/*
 * Turns the requested layout into tab styles and visibility flags. A missing layout defaults to
 * "details" and is written back to the navigation state bag, so later requests and other
 * controllers read the same value.
 */
using System.Web.UI;

using Navigation;

using MileageStats.Web.Models;

namespace MileageStats.Web.Controllers
{
    public class DashboardController
    {
        public Layout Display(string layout, int? vehicleId)
        {
            // If no layout was specified, default to details and store it in the bag
            StateContext.Bag.layout = layout = layout ?? "details";

            // The vehicle tab is always styled as opened. For example, "reminders" styles the
            // fill-up and reminder tabs as opened but shows only reminders.
            return new Layout()
            {
                VehicleCss = "tab opened section",
                VehicleVisible = layout == "details",

                FillUpCss = layout != "details" ? "tab opened section" : "tab section",
                FillUpVisible = layout == "fillups",

                ReminderCss = layout == "reminders" ? "tab opened section" : "tab section",
                ReminderVisible = layout == "reminders"
            };
        }
    }
}
