/*
 * Holds the CSS and visibility for each dashboard tab. Each Enabled flag is the inverse of its
 * Visible flag, so the shown tab is never enabled.
 */
namespace MileageStats.Web.Models
{
    public class Layout
    {
        public string VehicleCss { get; set; }
        public bool VehicleVisible { get; set; }
        public bool VehicleEnabled { get { return !VehicleVisible; } }

        public string FillUpCss { get; set; }
        public bool FillUpVisible { get; set; }
        public bool FillUpEnabled { get { return !FillUpVisible; } }

        public string ReminderCss { get; set; }
        public bool ReminderVisible { get; set; }
        public bool ReminderEnabled { get { return !ReminderVisible; } }
    }
}
