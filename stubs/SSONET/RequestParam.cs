// Stand-in for the host's sign-in service (SSONET): one name/value pair signed with a request.
using System;

namespace Autodesk.Revit
{
    public class RequestParam : IDisposable
    {
        public RequestParam(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public string Value { get; private set; }

        public void Dispose()
        {
            Name = null;
            Value = null;
        }
    }
}
