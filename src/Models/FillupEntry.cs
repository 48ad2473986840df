/*
 * One fuel purchase for a vehicle, plus display-only fields.
 */
using System;

using Navigation;

namespace MileageStats.Web.Models
{
    public class FillupEntry
    {
        public int FillupId { get; set; }
        public int VehicleId { get; set; }
        public DateTime Date { get; set; }
        public int Odometer { get; set; }
        public double PricePerUnit { get; set; }
        public double TotalUnits { get; set; }
        public string Vendor { get; set; }
        public double TransactionFee { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// Computed on each read and never stored. For example, 3.50 per unit times 10 units plus a
        /// 1.00 fee gives 36.00.
        /// </summary>
        public double TotalCost { get { return PricePerUnit * TotalUnits + TransactionFee; } }

        /// <summary>
        /// Nullable and not filled in by this class.
        /// </summary>
        public int? Distance { get; set; }

        public string Css { get; set; }
    }
}
