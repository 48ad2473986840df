using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace MileageStats.Web.Models
{
    /// <summary>
    /// Reads the vehicles, reminders and fill-ups from App_Data/MileageStats.xml on every creation, so a change
    /// to the file shows on the next request.
    /// </summary>
    public class MileageStatsRepository
    {
        public List<Vehicle> Vehicles { get; private set; }
        public List<Reminder> Reminders { get; private set; }
        public List<FillupEntry> Fillups { get; private set; }

        public MileageStatsRepository()
        {
            var data = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "MileageStats.xml")).Root;
            Vehicles = Read<Vehicle>(data);
            Reminders = Read<Reminder>(data);
            Fillups = Read<FillupEntry>(data);
        }

        private static List<T> Read<T>(XElement data)
        {
            var serializer = new XmlSerializer(typeof(T));
            return data.Elements(typeof(T).Name).Select(element => (T)serializer.Deserialize(element.CreateReader())).ToList();
        }
    }
}
