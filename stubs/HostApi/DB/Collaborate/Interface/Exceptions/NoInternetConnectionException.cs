// Stand-in for the CAD host API: a cloud-collaboration call failed for want of a network connection.
using System;

namespace Autodesk.Revit.DB.Collaborate.Interface.Exceptions
{
    public class NoInternetConnectionException : Exception
    {
        public NoInternetConnectionException() { }
        public NoInternetConnectionException(string message) : base(message) { }
    }
}
