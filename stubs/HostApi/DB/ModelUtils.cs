// Stand-in for the CAD host API: model-level queries on cloud models: who holds the session of a single-user model.
namespace Autodesk.Revit.DB
{
    public static class ModelUtils
    {
        /// <summary>The full user name holding the model's session; empty: the stand-in knows of no session, so the model is free.</summary>
        public static string GetSingleUserModelCurrentSessionOwner(ModelPath modelPath)
        {
            return string.Empty;
        }
    }
}
