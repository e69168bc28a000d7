using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace WeatherServiceLibrary
{
    /// <summary>
    /// Structure containing result from server query.
    /// </summary>
    public class WeatherResult
    {
        /// <summary>
        /// sub object containing list of stations matching search query
        /// </summary>
        [JsonProperty( "result" )]
        public IList<WeatherStation> Stations { get; set; }
    }

    /// <summary>
    /// class representing a weather station
    /// </summary>
    public class WeatherStation
    {
        #region Properties

        /// <summary>
        /// Distance from requested location.
        /// </summary>
        [JsonProperty( "distance" )]
        public decimal Distance { get; set; }

        /// <summary>
        /// Name of weather station.
        /// </summary>
        [JsonProperty( "name" )]
        public string Name { get; set; }

        /// <summary>
        /// Altitude of weather station in meters.
        /// </summary>
        [JsonProperty( "altitude" )]
        public int Altitude { get; set; }

        /// <summary>
        /// Longitude of weather station in degrees.
        /// </summary>
        [JsonProperty( "longitude" )]
        public float Longitude { get; set; }

        /// <summary>
        /// Latitude of weather station in decimals.
        /// </summary>
        [JsonProperty( "latitude" )]
        public float Latitude { get; set; }

        /// <summary>
        /// Time zone of weather station.
        /// </summary>
        [JsonProperty( "timezone" )]
        public decimal TimeZone { get; set; }

        /// <summary>
        /// Weather station type.
        /// </summary>
        [JsonProperty( "type" )]
        public string Type { get; set; }

        /// <summary>
        /// Weather station identifier.
        /// </summary>
        [JsonProperty( "id" )]
        public int Id { get; set; }
        #endregion
    }

    /// <summary>
    /// class for providing convenient methods to extract weather analysis files from lbnl climate server using http.
    /// </summary>
    public class WeatherService
	{
        #region Constructor

        /// <summary>
        /// Initialize climate server url.
        /// </summary>
        public WeatherService()
		{
            //! proxy server url
            this.m_climateServerUrl = new Uri( "http://climate-proxy.example/" );
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Return weather files from climate server according to input lat/long.
        /// </summary>
        /// <param name="targetPath"> Output directory for weather files. </param>
        /// <param name="latitude">Latitude from location.</param>
        /// <param name="longitude">Longitude from location.</param>
        public void DownloadWeatherFiles(string targetPath, string latitude, string longitude )
        {
            // Blocks the caller until the async download finishes. Running it on the thread pool
            // keeps the awaited continuations off the caller's synchronization context.
            Task.Run( async () => await this.DownloadWeatherFilesAsync( targetPath, latitude, longitude ) ).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Return weather files from climate server according to input lat/long.
        /// </summary>
        /// <param name="targetPath"> Output directory for weather files. </param>
        /// <param name="latitude"> Latitude from location. </param>
        /// <param name="longitude"> Longitude from location. </param>
        public async Task DownloadWeatherFilesAsync( string targetPath, string latitude, string longitude )
        {
            // The archive is written inside the target folder itself and deleted once all of its
            // entries are extracted.
            string weatherZipPath = Path.Combine( targetPath, WeatherService.kWeatherZipFileName );

            using( HttpClient httpClient = new HttpClient() )
            {
                // Default timeout for server connection.
                httpClient.Timeout = TimeSpan.FromSeconds( 120 );

                HttpResponseMessage httpResponseMessage;

                // The search term is the latitude and longitude joined by a pipe and appended as
                // given, with no validation or escaping.
                httpResponseMessage = await httpClient.GetAsync( new Uri( m_climateServerUrl, WeatherService.kWeatherSummaryUrl + latitude + "|" + longitude ) ).ConfigureAwait( false );

                if( httpResponseMessage is null )
                {
                    throw new InvalidOperationException( "Failed to access the climate server for the station list." );
                }
                else if( !httpResponseMessage.IsSuccessStatusCode )
                {
                    // Error bodies are expected to be JSON with a "message" field. If that field
                    // is absent, the exception carries an empty message.
                    var errorResult = new
                    {
                        message = string.Empty
                    };

                    var httpJson = await httpResponseMessage.Content.ReadAsStringAsync();
                    errorResult = JsonConvert.DeserializeAnonymousType( httpJson, errorResult );

                    throw new InvalidOperationException( errorResult.message );
                }
                else
                {
                    // Read JSON response containing station information
                    var httpJson = await httpResponseMessage.Content.ReadAsStringAsync();
                    WeatherResult knownResponse = JsonConvert.DeserializeObject<WeatherResult>( httpJson );
                    // Uses the first station in the returned list. An empty list makes First throw
                    // InvalidOperationException, and a missing "result" field leaves Stations
                    // null.
                    WeatherStation station = knownResponse.Stations.First();

                    httpResponseMessage = await httpClient.GetAsync( new Uri( m_climateServerUrl, string.Format( WeatherService.kWeatherStationZipUrl, station.Id ) ) ).ConfigureAwait( false );

                    if( httpResponseMessage is null )
                    {
                        throw new InvalidOperationException( "Failed to access the climate server for the station weather file." );
                    }
                    else if( !httpResponseMessage.IsSuccessStatusCode )
                    {
                        throw new InvalidOperationException( string.Format( "Error getting zip file from climate server for station id : {0}. {1}", station.Id, await httpResponseMessage.Content.ReadAsStringAsync() ) );
                    }
                    else
                    {
                        // Create truncates any leftover weather.zip from an earlier run before
                        // this copy.
                        using( var stream = File.Open( weatherZipPath, FileMode.Create ) )
                        {
                            await httpResponseMessage.Content.CopyToAsync( stream );
                        }
                    }
                }
            }

            // The HttpClient is already disposed at this point; extraction works only from the zip
            // saved on disk.
            using( var archive = System.IO.Compression.ZipFile.OpenRead( weatherZipPath ) )
            {
                // extract all weather files
                string destinationRoot = Path.GetFullPath( targetPath );
                // The trailing separator makes the prefix test below match whole folder names
                // only. Without it, a root of "C:\data" would also accept "C:\data2\x".
                if( !destinationRoot.EndsWith( Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal ) )
                {
                    destinationRoot += Path.DirectorySeparatorChar;
                }

                Directory.CreateDirectory( destinationRoot );

                foreach( ZipArchiveEntry entry in archive.Entries )
                {
                    // GetFullPath resolves any ".." segments in the entry name before the
                    // containment check.
                    string entryPath = Path.GetFullPath( Path.Combine( destinationRoot, entry.FullName ) );
                    if( !entryPath.StartsWith( destinationRoot, StringComparison.OrdinalIgnoreCase ) )
                    {
                        throw new IOException( "Zip entry would be extracted outside of the target directory: " + entry.FullName );
                    }

                    // Entries with an empty Name are directory entries, such as "sub/", so only
                    // the folder is created.
                    if( string.IsNullOrEmpty( entry.Name ) )
                    {
                        Directory.CreateDirectory( entryPath );
                    }
                    else
                    {
                        Directory.CreateDirectory( Path.GetDirectoryName( entryPath ) );
                        // ExtractToFile with overwrite replaces a file that already exists.
                        entry.ExtractToFile( entryPath, true );
                    }
                }
          }

            // delete the zip file after extraction
            File.Delete( weatherZipPath );
        }
        #endregion

        #region Private Members

        /// <summary>
        /// http path for weather file summaries by lat/long.
        /// </summary>
        private const string kWeatherSummaryUrl = "/meta/v1/?fileformat=zip&count=10&search=";

        /// <summary>
        /// http base path to weather station zip files by station identifier.
        /// </summary>
        private const string kWeatherStationZipUrl ="data/v1/{0}/zip/";

        /// <summary>
        /// constant name for the zip file.
        /// </summary>
        private const string kWeatherZipFileName = "weather.zip";

        /// <summary>
        /// location of the server
        /// </summary>
        private Uri m_climateServerUrl;

        #endregion
    }
}
