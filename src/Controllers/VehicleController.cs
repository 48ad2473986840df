/*
 * Supplies the vehicle list and the selected vehicle's details from a repository held by each
 * controller. List sorts vehicles by SortOrder, picks the first when no id arrives and stores that
 * choice in the navigation state bag.
 */
using System.Collections.Generic;
using System.Linq;

using Navigation;

using MileageStats.Web.Models;

namespace MileageStats.Web.Controllers
{
    public class VehicleController
    {
        private MileageStatsRepository _Repository = new MileageStatsRepository();

        public IEnumerable<Models.Vehicle> List(int? vehicleId)
        {
            var vehicles = _Repository.Vehicles.OrderBy(vehicle => vehicle.SortOrder).ToList();
            // With no vehicles and no id, First throws.
            if (!vehicleId.HasValue)
                StateContext.Bag.vehicleId = vehicleId = vehicles.First().VehicleId;

            // Update the CSS of all vehicles
            foreach(var vehicle in vehicles)
            {
                // Only the selected vehicle keeps the full layout; every other one gets "compact".
                vehicle.Css = "vehicle section" + (vehicle.VehicleId == vehicleId ? "" : " compact");
            }

            return vehicles;
        }

        public Models.Vehicle Details(int vehicleId, string layout)
        {
            // Single throws if no vehicle, or more than one, has this id.
            if (layout != "details") return null;

            return _Repository.Vehicles.Single(v => v.VehicleId == vehicleId);
        }
    }
}
