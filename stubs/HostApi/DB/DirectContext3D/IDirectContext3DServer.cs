// Stand-in for the CAD host API: a DirectContext3D server, which draws its own graphics into the host's
// views and may be represented in documents by handle elements.
using Autodesk.Revit.DB.ExternalService;

namespace Autodesk.Revit.DB.DirectContext3D
{
    public interface IDirectContext3DServer : IExternalServer
    {
        string GetApplicationId();
        string GetSourceId();
        bool UsesHandles();
        bool CanExecute(View dBView);
        Outline GetBoundingBox(View dBView);
        bool UseInTransparentPass(View dBView);
        void RenderScene(View dBView, DisplayStyle displayStyle);
    }
}
