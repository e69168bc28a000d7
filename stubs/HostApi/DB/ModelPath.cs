// Stand-in for the CAD host API: the path of a model: a file path, or a cloud path made of a project GUID and a
// model GUID (user-visible form "cloud://{project}/{model}").
using System;

namespace Autodesk.Revit.DB
{
    public class ModelPath
    {
        private readonly Guid m_projectGuid;
        private readonly Guid m_modelGuid;

        internal ModelPath(string userVisiblePath, bool cloudPath, Guid projectGuid, Guid modelGuid)
        {
            UserVisiblePath = userVisiblePath;
            CloudPath = cloudPath;
            m_projectGuid = projectGuid;
            m_modelGuid = modelGuid;
        }

        public bool CloudPath { get; private set; }
        public bool Empty { get { return string.IsNullOrEmpty(UserVisiblePath); } }

        /// <summary>Host-only: the path as the user sees it.</summary>
        public string UserVisiblePath { get; private set; }

        public Guid GetProjectGUID() { return m_projectGuid; }
        public Guid GetModelGUID() { return m_modelGuid; }

        public override bool Equals(object obj)
        {
            ModelPath other = obj as ModelPath;
            return other != null && string.Equals(other.UserVisiblePath, UserVisiblePath, StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode() { return (UserVisiblePath ?? "").ToLowerInvariant().GetHashCode(); }
    }
}
