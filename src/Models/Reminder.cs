/*
 * A service reminder for a vehicle, due by date, distance or both. Css holds the list styling
 * assigned per request.
 */
using System;

namespace MileageStats.Web.Models
{
    public class Reminder
    {
        public int ReminderId { get; set; }
        public int VehicleId { get; set; }
        public string Title { get; set; }
        public string Remarks { get; set; }
        public DateTime? DueDate { get; set; }
        public int? DueDistance { get; set; }
        public bool IsFulfilled { get; set; }

        public string Css { get; set; }
    }
}
