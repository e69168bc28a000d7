// Stand-in for the CAD host API: an outside service a cloud project is kept in (id, name, service data).

namespace Autodesk.Revit.DB.Collaborate.Interface
{
    public class IExternalService
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public object Data { get; set; }
    }
}
