// Stand-in for the CAD host API: conversions between user-visible paths and model paths. A path with a scheme
// ("name://...") other than file:// is a cloud path; its first two brace-wrapped GUIDs are the project and model.
using System;
using System.Text.RegularExpressions;

namespace Autodesk.Revit.DB
{
    public static class ModelPathUtils
    {
        public static ModelPath ConvertUserVisiblePathToModelPath(string strPath)
        {
            if (string.IsNullOrEmpty(strPath))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The path is empty.");
            int scheme = strPath.IndexOf("://", StringComparison.Ordinal);
            bool cloud = scheme > 1 && !strPath.StartsWith("file://", StringComparison.OrdinalIgnoreCase);
            Guid project = Guid.Empty, model = Guid.Empty;
            if (cloud)
            {
                MatchCollection m = Regex.Matches(strPath, "{([^}]*)}");
                if (m.Count >= 2)
                {
                    Guid.TryParse(m[0].Groups[1].Value, out project);
                    Guid.TryParse(m[1].Groups[1].Value, out model);
                }
            }
            return new ModelPath(strPath, cloud, project, model);
        }

        public static ModelPath ConvertCloudGUIDsToCloudPath(Guid projectGuid, Guid modelGuid)
        {
            return new ModelPath("cloud://{" + projectGuid + "}/{" + modelGuid + "}", true, projectGuid, modelGuid);
        }

        public static string ConvertModelPathToUserVisiblePath(ModelPath path)
        {
            return path.UserVisiblePath;
        }
    }
}
