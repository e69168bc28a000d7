/*
 * Declares two ApiException subclasses: one carrying no data, and one holding a Result supplied at
 * construction.
 */
using AutodeskDrive.API;
using AutodeskDrive.API.Proxies;

namespace SiteLinker
{
    public class AutodeskDriveBIM360DocsNotFoundException : ApiException
    {
        public AutodeskDriveBIM360DocsNotFoundException() : base()
        {

        }
    }

    public class AutodeskDriveItemException : ApiException
    {
        /// <summary>
        /// Only the constructor assigns this, so the Result stays fixed once the exception exists.
        /// </summary>
        public Result Error { get; private set; }

        public AutodeskDriveItemException (Result error)
        {
            this.Error = error;
        }
    }
}
