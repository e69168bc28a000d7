// Stand-in for the CAD host API: the site location of a document (Document.SiteLocation): latitude, longitude
// and the weather station. DownloadWeatherFile needs the host's weather service, which the stand-in does not
// have: the download fails.
using System.IO;

namespace Autodesk.Revit.DB
{
    public class SiteLocation : Element
    {
        /// <summary>Host-only: made by the document when first asked for.</summary>
        internal SiteLocation()
        {
            Name = "Site Location";
        }

        /// <summary>Settable by the host only.</summary>
        public string WeatherStationName { get; set; } = "";
        public double Latitude { get; set; }
        public double Longitude { get; set; }

        public void DownloadWeatherFile(string folder)
        {
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                throw new Autodesk.Revit.Exceptions.ArgumentsInconsistentException("The folder to download the weather file to does not exist.");
            throw new Autodesk.Revit.Exceptions.InvalidOperationException("The weather file download service cannot be reached.");
        }
    }
}
