/*
 * Opens the Insight dashboard in the user's default browser. It builds a page URL from the model
 * id or dashboard token, has that URL signed against the configured sign-in URL, and launches the
 * signed address.
 */
using EnergyAnalysis.Helpers;
using System;

namespace EnergyAnalysis
{
    public class ShowInsight360 : IDisposable
    {
        private Config _config;

        public ShowInsight360()
        {
            _config = Config.instance;

        }

        public void Dispose()
        {
        }

        public void Show(int? modelId, Guid? dashboardToken)
        {
            //Get the post target url
            string insight360Url = _GetInsight360Url(modelId, dashboardToken);

            //sign the url
            var signedUrl = AuthorizeUrl.Get(insight360Url, _config.SSOUrl);
            
            //Start the browser to visit the target url
            System.Diagnostics.Process.Start(signedUrl);
        }

        /// <summary>
        /// The model id wins when both values are set; for example, model 42 gives
        /// {Insight360Url}/Model/42. With only a token, the ECR page receives it as a query
        /// parameter. With neither, the generic Insight page is used.
        /// </summary>
        private string _GetInsight360Url(int? modelId, Guid? dashboardToken)
        {
            Config config = Config.instance;

            string url;
            if (modelId != null)
            {
                url = string.Format("{0}/Model/{1}", config.Insight360Url, modelId);
                return url;
            }
            if (dashboardToken != null)
            {
                url = string.Format("{0}/ECR?dashboardToken={1}", config.Insight360Url, dashboardToken);
                return url;
            }

            url = string.Format("{0}/Insight", config.Insight360Url);
            return url;
        }

    }
}
