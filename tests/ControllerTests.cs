/*
 * Unit tests that call the reminder and fill-up controllers directly against the site's XML data.
 * They check item order, the css marking of the selected item, and the ids the controllers leave
 * in the navigation bag.
 */
using System.IO;
using System.Linq;
using System.Web;

using Navigation;
using Xunit;

using MileageStats.Web.Controllers;
using MileageStats.Web.Models;

namespace MileageStats.Web.Tests
{
    public class ControllerTests
    {
        public ControllerTests()
        {
            // Read once outside a web request: Mono's XmlSerializer would look for the site's configuration then.
            new MileageStatsRepository();
            // StateContext reads HttpContext.Current, and xUnit builds a new instance for each
            // test, so every test starts with its own empty Items and bag.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(TextWriter.Null));
        }

        [Fact]
        public void Reminders_are_the_open_ones_by_due_distance_then_due_date()
        {
            var reminders = new ReminderController().List("reminders", 1, null).ToList();

            Assert.Equal(new[] { "Inspection", "Rotate tires", "Oil change" }, reminders.Select(r => r.Title));
            // The bag read here is the one written by the List call just above, in this test's own
            // context.
            Assert.Equal(2, (int?)StateContext.Bag.reminderId);
            Assert.Equal(new[] { "Coolant", "Brake pads" }, new ReminderController().List("reminders", 3, null).Select(r => r.Title));
        }

        [Fact]
        public void A_reminder_of_another_vehicle_selects_the_first_and_loads_none()
        {
            var reminders = new ReminderController().List("reminders", 3, 1).ToList();

            Assert.Equal("list-item selected", reminders[0].Css);
            Assert.Equal(7, (int?)StateContext.Bag.reminderId);
            Assert.Null(new ReminderController().Details("reminders", 3, 1));
        }

        [Fact]
        public void Fillups_are_newest_first_and_a_stale_id_selects_the_first()
        {
            var fillups = new FillUpController().List("fillups", 1, 4).ToList();

            // Id 4 is not among vehicle 1's fill-ups, so List falls back to the newest, 3, and
            // stores 3 in the bag.
            Assert.Equal(new[] { 3, 2, 1 }, fillups.Select(f => f.FillupId));
            Assert.Equal(new[] { "list-item selected", "list-item ", "list-item " }, fillups.Select(f => f.Css));
            Assert.Equal(3, (int?)StateContext.Bag.fillupId);
        }

        [Fact]
        public void A_vehicle_without_items_has_empty_lists_and_no_details()
        {
            Assert.Empty(new FillUpController().List("fillups", 2, null));
            // With no fill-ups, List sets the bag's fillupId to null. Details with a null id then
            // matches no entry, since an int never equals null.
            Assert.Null(new FillUpController().Details("fillups", 2, (int?)StateContext.Bag.fillupId));
            Assert.Empty(new ReminderController().List("reminders", 2, null));
            Assert.Null(new ReminderController().Details("reminders", 2, (int?)StateContext.Bag.reminderId));
        }
    }
}
