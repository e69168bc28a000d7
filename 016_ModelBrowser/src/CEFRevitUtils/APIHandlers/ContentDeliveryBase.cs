using System;
using System.IO;
using Autodesk.Revit.UI;
using ModelBrowser;
using Newtonsoft.Json.Linq;

namespace CEFRevitUtils.APIHandlers
{
    /// <summary>
    /// Installs and deletes content files for the page. The request is JSON:
    /// {"operation": "install" | "delete", "source": "file to copy", "destination": "target file"};
    /// the file work runs later, queued on the external events manager.
    /// </summary>
    public class ContentDeliveryBase
    {
        private static ContentDeliveryBase s_loader = new ContentDeliveryBase();

        public static ContentDeliveryBase Loader
        {
            get { return s_loader; }
        }

        /// <summary>
        /// Queues the request; throws when the JSON is malformed, the operation is unknown or the
        /// manager refuses the work.
        /// </summary>
        public virtual void LoadContent(string contentData, ExternalEventsManager manager)
        {
            JObject request = JObject.Parse(contentData);
            string operation = (string)request["operation"];
            string destination = (string)request["destination"];
            if (string.IsNullOrEmpty(destination))
            {
                throw new ArgumentException("Content request has no destination.");
            }
            ContentWorker worker;
            if (operation == "install")
            {
                worker = new ContentWorker((string)request["source"], destination);
            }
            else if (operation == "delete")
            {
                worker = new ContentWorker(null, destination);
            }
            else
            {
                throw new ArgumentException("Unknown content operation: " + operation);
            }
            if (!manager.Execute(worker))
            {
                throw new InvalidOperationException("Content request could not be queued.");
            }
        }

        /// <summary>
        /// Copies source to destination, or deletes destination when there is no source.
        /// </summary>
        private class ContentWorker : IExternalEventWorker
        {
            private readonly string m_source;
            private readonly string m_destination;

            public ContentWorker(string source, string destination)
            {
                m_source = source;
                m_destination = destination;
            }

            public void Execute(UIApplication revitApp)
            {
                if (m_source == null)
                {
                    if (File.Exists(m_destination))
                    {
                        File.Delete(m_destination);
                    }
                    return;
                }
                string folder = Path.GetDirectoryName(m_destination);
                if (!string.IsNullOrEmpty(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                File.Copy(m_source, m_destination, true);
            }

            public string GetName()
            {
                return "ContentDeliveryWorker";
            }
        }
    }
}
