/*
 * Submits an energy analysis run to the Insight web service and returns the model id the service
 * reports. The gbXML file is zipped into memory and sent with the project, location, building
 * type, HVAC, schedule and weather choices as one multipart POST. The request is signed with an
 * OAuth header obtained from the Revit web services session. The call blocks until the reply
 * arrives. A 200 reply is read as JSON; any other status becomes an exception that carries the
 * server's message when one is given.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

using Autodesk.Revit.DB;
using EnergyAnalysis.Exceptions;
using EnergyAnalysis.Helpers;

using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using Autodesk.Revit;

namespace EnergyAnalysis
{
    public class GenerateInsight
    {
        public int Execute(
            string projectTitle, 
            string address, 
            string buildingTypeId,
            string hvacSystemId, 
            string latitude, 
            string longitude, 
            string operationScheduleId,
            int weatherStationId,
            int weatherStationYear,
            string gbXmlPath,
            string modelId,
            string dashboardToken
            )
        {
            var config = Config.instance;
            var api_url = string.Format("{0}/api/run", config.Insight360Url);

            MultipartFormDataContent content = new MultipartFormDataContent();

            // The zip stream comes back rewound to position zero, so StreamContent sends it from
            // its first byte.
            var zippedFileStream = _Zip(gbXmlPath);

            var gbXml = new StreamContent(zippedFileStream);
            gbXml.Headers.ContentType = new MediaTypeHeaderValue("application/zip");
            gbXml.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment")
            {
                FileName = Path.GetFileName(gbXmlPath),
                Name = "GbXml"
            };
            content.Add(gbXml, "GbXml");
            content.Add(new StringContent(projectTitle), "Title");
            content.Add(new StringContent(address), "Address");
            content.Add(new StringContent(buildingTypeId), "BuildingType");
            content.Add(new StringContent(hvacSystemId), "HVACSystem");
            content.Add(new StringContent(latitude), "Latitude");
            content.Add(new StringContent(longitude), "Longitude");
            content.Add(new StringContent(operationScheduleId), "OperatingSchedule");
            // A modelId of "-1" is sent as an empty ModelId field. Any other value is sent
            // unchanged.
            content.Add(new StringContent((modelId == "-1") ? string.Empty : modelId), "ModelId");
            content.Add(new StringContent(dashboardToken), "DashboardToken");
            content.Add(new StringContent(weatherStationId.ToString()), "WeatherStationId");
            content.Add(new StringContent(weatherStationYear.ToString()), "WeatherStationYear");

            var message = new HttpRequestMessage()
            {
                RequestUri = new Uri(api_url),
                Method = System.Net.Http.HttpMethod.Post,
                Content = content
            };

            // The signature covers only the URL and the POST method, with an empty parameter list.
            // The multipart body is not part of it.
            var authorization = _SignUrlRequest(api_url, Autodesk.Revit.HttpMethod.Post, ParsingMode.Xml);
            message.Headers.Add("Authorization", authorization);
            message.Headers.Add("X-Client-Name", "Revit");
            message.Headers.Add("X-Client-Version", Application.RevitVersion);

            using (HttpClient client = new HttpClient())
            {
                // Add a new Request Message
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // Wait blocks the calling Revit thread for the whole HTTP round trip. A network
                // failure surfaces from Wait as an AggregateException.
                var sendTask = client.SendAsync(message);
                sendTask.Wait();

                return _HandelResult(sendTask);

            }
        }

        /// <summary>
        /// Reads the body whatever the status. On 200 the body is mapped to CreateRunResponse and
        /// only ModelId is returned. Otherwise, a JSON object with a "message" property becomes a
        /// HandledServerException, and an empty body or one without that property becomes a generic
        /// Exception.
        /// </summary>
        private static int _HandelResult(Task<HttpResponseMessage> task)
        {
            var resultStringTask = task.Result.Content.ReadAsStringAsync();
            resultStringTask.Wait();

            if (task.Result.StatusCode == HttpStatusCode.OK)
            {
                var resultBody = JsonConvert.DeserializeObject<CreateRunResponse>(resultStringTask.Result);

                return resultBody.ModelId;
            }

            dynamic errorBody = JsonConvert.DeserializeObject(resultStringTask.Result);
            if (errorBody != null && errorBody["message"] != null) {
                throw new HandledServerException(errorBody["message"].Value);
            }

            throw new Exception("There has been an unexpected problem.");
        }

        /// <summary>
        /// Converts the query-string form returned by SignRequest into an OAuth header value. For
        /// example, a=1&amp;b=2 first becomes a="1&amp;b="2, then a="1",b="2, and finally OAuth
        /// a="1",b="2".
        /// </summary>
        private static string _SignUrlRequest(
            string requestUri, 
            Autodesk.Revit.HttpMethod httpMethod,
            ParsingMode parsingMode)
        {
            AdWebServicesBase instance = AdWebServicesBase.GetInstance();

            var parameters = new System.Collections.Generic.List<RequestParam>();

            string signedRequest = instance.SignRequest(
                requestUri, 
                parameters,
                httpMethod, 
                parsingMode);

            signedRequest = signedRequest.Replace("=", "=\"");
            signedRequest = signedRequest.Replace("&", "\",");
            signedRequest = "OAuth " + signedRequest + "\"";

            return signedRequest;
        }

        /// <summary>
        /// Copies the file into a single zip entry named after the file and time-stamped now, all
        /// held in memory. Finish writes the zip's closing records without closing the memory
        /// stream, which is then rewound for the caller.
        /// </summary>
        private static Stream _Zip(string fileName)
        {
            var outputMemStream = new MemoryStream();
            var zipStream = new ZipOutputStream(outputMemStream);

            zipStream.PutNextEntry(new ZipEntry(Path.GetFileName(fileName))
            {
                DateTime = DateTime.Now
            });

            byte[] buffer = new byte[4096];
            int len;
            using (var fileStream = File.OpenRead(fileName))
            {
                // Reads in 4 KB chunks. The last pass writes the zero bytes returned at end of
                // file, and that zero length ends the loop.
                do
                {
                    len = fileStream.Read(buffer, 0, buffer.Length);
                    zipStream.Write(buffer, 0, len);
                } while (len > 0);
            }

            zipStream.Finish();

            outputMemStream.Seek(0, SeekOrigin.Begin);

            return outputMemStream;
        }
    }
}
