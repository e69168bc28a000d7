// Stand-in for the visual-programming host: the model. It keeps the current workspace, opens script files
// into it and runs it through its scheduler.
// Script file (.dyn, JSON): { "Name", "RunType": "Manual"|"Automatic",
//   "Nodes": [ { "ConcreteType": "Namespace.Type, Assembly", "Id": guid, "Name", "IsSetAsInput", ...the node's own fields } ],
//   "Connectors": [ { "Start": source node id, "End": target node id, "EndIndex": input port } ] }
using System;
using System.IO;
using System.Linq;
using Dynamo.Core;
using Dynamo.Graph.Nodes;
using Dynamo.Graph.Workspaces;
using Dynamo.Scheduler;
using Newtonsoft.Json.Linq;

namespace Dynamo.Models
{
    public class DynamoModel
    {
        public DynamoModel(string rootDirectory)
        {
            PathManager = new PathManager(rootDirectory);
            Scheduler = new DynamoScheduler();
            CurrentWorkspace = new HomeWorkspaceModel();
        }

        public WorkspaceModel CurrentWorkspace { get; private set; }
        public DynamoScheduler Scheduler { get; private set; }
        public PathManager PathManager { get; private set; }

        /// <summary>Replaces the current workspace with a new empty one.</summary>
        public void ClearCurrentWorkspace()
        {
            CurrentWorkspace = new HomeWorkspaceModel();
        }

        /// <summary>Reads the script file into a new current workspace; throws when the file is missing or is
        /// not a script. With forceManualExecutionMode the workspace runs only on request.</summary>
        public void OpenFileFromPath(string filePath, bool forceManualExecutionMode)
        {
            JObject json = JObject.Parse(File.ReadAllText(filePath));
            HomeWorkspaceModel workspace = new HomeWorkspaceModel { FileName = filePath };
            workspace.Name = (string)json["Name"] ?? Path.GetFileNameWithoutExtension(filePath);
            if ((string)json["RunType"] == "Manual" || forceManualExecutionMode)
                workspace.RunSettings.RunType = RunType.Manual;
            foreach (JObject nodeJson in (json["Nodes"] as JArray ?? new JArray()).OfType<JObject>())
            {
                string typeName = (string)nodeJson["ConcreteType"];
                Type type = FindNodeType(typeName);
                if (type == null)
                    throw new FormatException("Unknown node type '" + typeName + "' in " + filePath);
                NodeModel node = (NodeModel)Activator.CreateInstance(type);
                node.GUID = Guid.Parse((string)nodeJson["Id"]);
                node.Name = (string)nodeJson["Name"] ?? type.Name;
                node.IsSetAsInput = (bool?)nodeJson["IsSetAsInput"] ?? false;
                node.ReadJson(nodeJson);
                workspace.AddNode(node);
            }
            foreach (JObject c in (json["Connectors"] as JArray ?? new JArray()).OfType<JObject>())
            {
                NodeModel start = FindNode(workspace, (string)c["Start"], filePath);
                NodeModel end = FindNode(workspace, (string)c["End"], filePath);
                workspace.Connectors[new System.Collections.Generic.KeyValuePair<NodeModel, int>(end, (int?)c["EndIndex"] ?? 0)] = start;
            }
            CurrentWorkspace = workspace;
        }

        /// <summary>Schedules a run of the current (home) workspace and processes the scheduler's tasks.</summary>
        public void RunCurrentWorkspace()
        {
            HomeWorkspaceModel home = CurrentWorkspace as HomeWorkspaceModel;
            if (home == null || !home.RunSettings.RunEnabled)
                return;
            Scheduler.ScheduleForExecution(home.Run);
            Scheduler.ProcessTasks();
        }

        public void ShutDown()
        {
            CurrentWorkspace = new HomeWorkspaceModel();
        }

        private static NodeModel FindNode(WorkspaceModel workspace, string id, string filePath)
        {
            Guid guid = Guid.Parse(id);
            NodeModel node = workspace.Nodes.FirstOrDefault(n => n.GUID == guid);
            if (node == null)
                throw new FormatException("A connector names the missing node " + id + " in " + filePath);
            return node;
        }

        /// <summary>"Namespace.Type, Assembly" (the assembly is loaded by name), or a type of a loaded assembly.</summary>
        private static Type FindNodeType(string concreteType)
        {
            if (string.IsNullOrEmpty(concreteType))
                return null;
            Type type = null;
            try { type = Type.GetType(concreteType, false); } catch (Exception) { }
            string fullName = concreteType.Split(',')[0].Trim();
            if (type == null)
                type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName, false)).FirstOrDefault(t => t != null);
            return type != null && typeof(NodeModel).IsAssignableFrom(type) && !type.IsAbstract ? type : null;
        }
    }
}
