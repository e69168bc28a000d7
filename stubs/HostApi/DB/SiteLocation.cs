// Stand-in for the CAD host API: the site location of a document (Document.SiteLocation): place, latitude,
// longitude and the weather station. DownloadWeatherFile gets the station's .epw weather file from the
// host's weather service, here a folder the host names (HostWeatherServiceFolder, host-only) holding
// "<station>.epw"; with no service, or no file for the station, the download fails.
using System.IO;

namespace Autodesk.Revit.DB
{
    public class SiteLocation : Element
    {
        /// <summary>Host-only: the folder the host's weather service serves .epw files from (null: offline).</summary>
        public static string HostWeatherServiceFolder { get; set; }

        /// <summary>Host-only: made by the document when first asked for.</summary>
        internal SiteLocation()
        {
            Name = "Site Location";
        }

        /// <summary>Settable by the host only.</summary>
        public string PlaceName { get; set; } = "";
        /// <summary>Settable by the host only.</summary>
        public string WeatherStationName { get; set; } = "";
        public double Latitude { get; set; }
        public double Longitude { get; set; }

        public void DownloadWeatherFile(string folder)
        {
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                throw new Autodesk.Revit.Exceptions.ArgumentsInconsistentException("The folder to download the weather file to does not exist.");
            string service = HostWeatherServiceFolder;
            if (string.IsNullOrEmpty(service) || !Directory.Exists(service))
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The weather file download service cannot be reached.");
            string source = Path.Combine(service, WeatherStationName + ".epw");
            if (!File.Exists(source))
                throw new Autodesk.Revit.Exceptions.ApplicationException("No weather file exists for the station " + WeatherStationName + ".");
            File.Copy(source, Path.Combine(folder, WeatherStationName + ".epw"), true);
        }
    }
}
