// Stand-in for the visual-programming host's add-in command. ExecuteCommand starts the model (with or
// without its window, "dynShowUI"), shuts it down first on "dynModelShutDown", opens the script "dynPath"
// (kept when it is already open and "dynPathCheckExisting" is set), applies the node values of
// "dynModelNodesInfo" (a JSON list of { "Id", "Value" }) and runs it when "dynPathExecute" is "true" (when
// absent: unless the workspace runs manually, as "dynForceManualRun" makes it). Keys are "true"/"false".
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.UI;
using Dynamo.Graph.Nodes;
using Dynamo.Graph.Workspaces;
using Dynamo.Models;
using Newtonsoft.Json.Linq;

namespace Dynamo.Applications
{
    public class DynamoRevit
    {
        public enum RevitDynamoModelState
        {
            NotStarted,
            StartedUIless,
            StartedUI
        }

        public static RevitDynamoModelState ModelState { get; private set; }
        public static DynamoModel RevitDynamoModel { get; private set; }
        /// <summary>The host application of the last command.</summary>
        internal static UIApplication HostApplication { get; private set; }

        public Result ExecuteCommand(DynamoRevitCommandData commandData)
        {
            IDictionary<string, string> journal = commandData.JournalData ?? new Dictionary<string, string>();
            HostApplication = commandData.Application;
            if (RevitDynamoModel != null && Flag(journal, "dynModelShutDown"))
            {
                RevitDynamoModel.ShutDown();
                RevitDynamoModel = null;
                ModelState = RevitDynamoModelState.NotStarted;
            }
            if (RevitDynamoModel == null)
                RevitDynamoModel = new DynamoModel(AppDomain.CurrentDomain.BaseDirectory);
            if (Flag(journal, "dynShowUI"))
                ModelState = RevitDynamoModelState.StartedUI;
            else if (ModelState == RevitDynamoModelState.NotStarted)
                ModelState = RevitDynamoModelState.StartedUIless;

            string path;
            if (!journal.TryGetValue("dynPath", out path))
                return Result.Succeeded;
            HomeWorkspaceModel home = RevitDynamoModel.CurrentWorkspace as HomeWorkspaceModel;
            bool isOpen = Flag(journal, "dynPathCheckExisting") && home != null
                && string.Equals(home.FileName, path, StringComparison.OrdinalIgnoreCase);
            try
            {
                if (!isOpen)
                    RevitDynamoModel.OpenFileFromPath(path, Flag(journal, "dynForceManualRun"));
                string nodesInfo;
                if (journal.TryGetValue("dynModelNodesInfo", out nodesInfo))
                    ApplyNodeValues(RevitDynamoModel.CurrentWorkspace, nodesInfo);
            }
            catch (Exception)
            {
                return Result.Failed;
            }
            home = (HomeWorkspaceModel)RevitDynamoModel.CurrentWorkspace;
            string execute;
            if (journal.TryGetValue("dynPathExecute", out execute) ? execute == "true" : home.RunSettings.RunType == RunType.Automatic)
                RevitDynamoModel.RunCurrentWorkspace();
            return Result.Succeeded;
        }

        /// <summary>Host-only: the user closes the visual-programming window; the model goes on without it.</summary>
        public static void HostCloseWindow()
        {
            if (ModelState == RevitDynamoModelState.StartedUI)
                ModelState = RevitDynamoModelState.StartedUIless;
        }

        private static bool Flag(IDictionary<string, string> journal, string key)
        {
            string value;
            return journal.TryGetValue(key, out value) && string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }

        private static void ApplyNodeValues(WorkspaceModel workspace, string nodesInfo)
        {
            foreach (JObject info in JArray.Parse(nodesInfo).OfType<JObject>())
            {
                JToken value = info["Value"];
                if (value == null || value.Type == JTokenType.Null)
                    continue;
                NodeModel node = workspace.Nodes.FirstOrDefault(n => n.GUID.ToString().Equals((string)info["Id"], StringComparison.OrdinalIgnoreCase));
                if (node != null)
                    node.UpdateValue("Value", (string)value);
            }
        }
    }
}
