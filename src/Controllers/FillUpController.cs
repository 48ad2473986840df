/*
 * Serves the fill-ups tab for one vehicle. Both methods return null unless the layout is
 * "fillups". List returns the vehicle's fill-ups, marks the selected one, and may write the chosen
 * id to the navigation bag. Details then looks up one fill-up.
 */
using System.Collections.Generic;
using System.Linq;

using Navigation;

using MileageStats.Web.Models;

namespace MileageStats.Web.Controllers
{
    public class FillUpController
    {
        private MileageStatsRepository _Repository = new MileageStatsRepository();

        public IEnumerable<FillupEntry> List(string layout, int vehicleId, int? fillupId)
        {
            if (layout != "fillups") return null;

            // Newest first
            var fillups = _Repository.Fillups
                .Where(fillup => fillup.VehicleId == vehicleId)
                .OrderByDescending(fillup => fillup.Date)
                .ToList();
            // A missing or stale id falls back to the first fill-up, if any, and is written to the bag.
            if (!fillupId.HasValue || fillups.Where(f => f.FillupId == fillupId).FirstOrDefault() == null)
                StateContext.Bag.fillupId = fillupId = fillups.FirstOrDefault()?.FillupId;

            foreach (var fillup in fillups)
            {
                // Unselected items keep the trailing space, giving "list-item ".
                fillup.Css = "list-item " + (fillup.FillupId == fillupId ? "selected" : "");
            }

            return fillups;
        }

        public FillupEntry Details(string layout, int vehicleId, int? fillupId)
        {
            if (layout != "fillups") return null;

            // Gives null for a null id or for an id of another vehicle's fill-up. SingleOrDefault
            // throws if two entries match both ids.
            return _Repository.Fillups.SingleOrDefault(f => f.VehicleId == vehicleId && f.FillupId == fillupId);
        }
    }
}
