// Stand-in for the CAD host API: a cloud project as the collaboration service describes it.
using System.Collections.Generic;

namespace Autodesk.Revit.DB.Collaborate.Interface
{
    public class IProject
    {
        public string Name { get; set; }
        public List<IExternalService> ExternalServices { get; set; }
    }
}
