using System.Collections.Generic;
using System.Linq;

using Navigation;

using MileageStats.Web.Models;

namespace MileageStats.Web.Controllers
{
    public class ReminderController
    {
        private MileageStatsRepository _Repository = new MileageStatsRepository();

        public IEnumerable<Reminder> List(string layout, int vehicleId, int? reminderId)
        {
            // Returns null outside the reminders layout so the list binds nothing.
            if (layout != "reminders") return null;

            // Closest due distance first, then earliest date; fulfilled reminders are excluded.
            var reminders = _Repository.Reminders
                .Where(reminder => reminder.VehicleId == vehicleId && !reminder.IsFulfilled)
                .OrderBy(reminder => reminder.DueDistance)
                .ThenBy(reminder => reminder.DueDate)
                .ToList();
            // A missing or stale id, such as one from another vehicle, falls back to the first
            // reminder, if any, and is written to the bag.
            if (!reminderId.HasValue || reminders.Where(r => r.ReminderId == reminderId).FirstOrDefault() == null)
                StateContext.Bag.reminderId = reminderId = reminders.FirstOrDefault()?.ReminderId;
            
            // Update the CSS of all reminders
            foreach(var reminder in reminders)
            {
                // Only the selected reminder gets the "selected" class.
                reminder.Css = "list-item " + (reminder.ReminderId == reminderId ? "selected" : "");
            }

            return reminders;
        }

        public Reminder Details(string layout, int vehicleId, int? reminderId)
        {
            if (layout != "reminders") return null;

            // Matching on vehicle too keeps a reminder id from another vehicle from loading.
            return _Repository.Reminders.SingleOrDefault(r => r.VehicleId == vehicleId && r.ReminderId == reminderId);
        }
    }
}
