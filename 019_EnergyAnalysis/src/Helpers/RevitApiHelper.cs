/*
 * Reads the Insight360 model id and the dashboard token, which are stored as extensible-storage
 * entities on the active document's Project Information. Each value comes back null when its
 * schema, field or entity is absent, or when reading it throws.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using System;

namespace EnergyAnalysis.Helpers
{
    public class RevitApiHelper
    {
        static private readonly Guid _modelIdSchemaGuid = new Guid("CD69C847-6EB1-457E-BF1E-D08BE0F99033");
        static private readonly Guid _dashboardTokenSchemaGuid = new Guid("a69c42c7-0894-4d5d-92bd-253430477978");

        private UIApplication _uiapp;

        public RevitApiHelper(UIApplication uiapp)
        {
            _uiapp = uiapp;
        }

        /// <summary>
        /// Both outputs start null and are set only when their own lookup succeeds, so one can be
        /// found without the other.
        /// </summary>
        public void GetModelInfo(out int? modelId, out Guid? dashboardToken)
        {
            modelId = null;
            dashboardToken = null;

            // modelId
            int mId;
            if (_TryGetFieldValue(_modelIdSchemaGuid, "Insight360ModelId", out mId))
            {
                modelId = mId;
            }

            // dashboardToken
            Guid dToken;
            if (_TryGetFieldValue(_dashboardTokenSchemaGuid, "DashboardToken", out dToken))
            {
                dashboardToken = dToken;
            }
        }

        /// <summary>
        /// Returns false with default(T) when the schema, the field or the entity lookup yields
        /// null. Exceptions are written to the journal rather than rethrown, so callers see the
        /// same false result.
        /// </summary>
        private bool _TryGetFieldValue<T>(Guid schemaGuid, string fieldName, out T value)
        {
            try
            {
                var schema = Schema.Lookup(schemaGuid);
                if (schema != null)
                {
                    var field = schema.GetField(fieldName);
                    if (field != null)
                    {
                        // Only search entities from the project (not element)
                        var entity = _uiapp.ActiveUIDocument.Document.ProjectInformation.GetEntity(schema);
                        if (entity != null)
                        {
                            value = entity.Get<T>(field);
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var logger = new LogCommentToJournal(_uiapp);
                logger.LogException(ex.ToString());
            }

            value = default(T);
            return false;
        }
    }
}
