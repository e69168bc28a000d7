// Stand-in for the CAD host API: model-level queries on cloud models: who holds the session of a single-user model.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public static class ModelUtils
    {
        private static readonly Dictionary<ModelPath, string> s_sessionOwners = new Dictionary<ModelPath, string>();

        /// <summary>The full user name holding the model's session; empty when the model is free.</summary>
        public static string GetSingleUserModelCurrentSessionOwner(ModelPath modelPath)
        {
            string owner;
            lock (s_sessionOwners)
                return s_sessionOwners.TryGetValue(modelPath, out owner) ? owner : string.Empty;
        }

        /// <summary>Host-only: the user holding the model's session (null or empty frees it).</summary>
        public static void HostSetSessionOwner(ModelPath modelPath, string owner)
        {
            lock (s_sessionOwners)
            {
                if (string.IsNullOrEmpty(owner)) s_sessionOwners.Remove(modelPath);
                else s_sessionOwners[modelPath] = owner;
            }
        }
    }
}
