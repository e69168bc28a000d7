// Stand-in for the desktop connector client API: the property values returned for a request.
using System.Collections.Generic;

namespace Autodesk.DesktopConnector.API
{
    public class PropertiesResult
    {
        public IEnumerable<PropertyValue> Values { get; private set; }

        public PropertiesResult(IEnumerable<PropertyValue> values)
        {
            Values = values;
        }
    }
}
