// Host-only helper of the CAD host stand-in (not part of the host's API): plays the host's add-in loader.
// Reads an add-in manifest (.addin: <RevitAddIns><AddIn Type="Application|DBApplication|Command"> with
// Assembly, FullClassName, AddInId/ClientId, Name), loads the assembly (relative to the manifest), creates
// the class and calls its start-up; commands are kept to be run later.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Reads each AddIn element of a manifest, resolves its assembly relative to the manifest's
    /// folder, creates the class and calls OnStartup for Application and DBApplication entries,
    /// with ActiveAddInId set to that entry's id; Command entries are only created and kept for
    /// RunCommand. Loaded gathers the entries of every LoadManifest call, and ShutdownAll walks it
    /// backwards. An unknown Type throws after the class is already created, and that entry is not
    /// added; entries loaded earlier stay in Loaded.
    /// </summary>
    public class HostAddInLoader
    {
        /// <summary>One add-in read from a manifest.</summary>
        public class LoadedAddIn
        {
            public string Type { get; internal set; }
            public string Name { get; internal set; }
            public string AssemblyPath { get; internal set; }
            public string FullClassName { get; internal set; }
            public AddInId AddInId { get; internal set; }
            public object Instance { get; internal set; }
            /// <summary>Start-up answer: Result or ExternalDBApplicationResult (null for commands).</summary>
            public object StartupResult { get; internal set; }
        }

        private readonly UIApplication m_uiApp;
        private readonly List<LoadedAddIn> m_loaded = new List<LoadedAddIn>();

        public HostAddInLoader(UIApplication uiApplication) { m_uiApp = uiApplication; }

        public IList<LoadedAddIn> Loaded { get { return m_loaded.AsReadOnly(); } }

        /// <summary>Loads every add-in of the manifest and starts the applications.</summary>
        public IList<LoadedAddIn> LoadManifest(string manifestPath)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(manifestPath));
            XDocument xml = XDocument.Load(manifestPath);
            List<LoadedAddIn> result = new List<LoadedAddIn>();
            foreach (XElement node in xml.Root.Elements("AddIn"))
            {
                LoadedAddIn addIn = new LoadedAddIn
                {
                    Type = (string)node.Attribute("Type"),
                    Name = (string)node.Element("Name") ?? (string)node.Element("Text"),
                    FullClassName = ((string)node.Element("FullClassName") ?? "").Trim(),
                };
                string idText = (string)node.Element("AddInId") ?? (string)node.Element("ClientId");
                addIn.AddInId = new AddInId(new Guid(idText.Trim())) { AddInName = addIn.Name };
                string asm = ((string)node.Element("Assembly") ?? "").Trim().Replace('\\', Path.DirectorySeparatorChar);
                addIn.AssemblyPath = Path.IsPathRooted(asm) ? asm : Path.Combine(dir, asm);

                Assembly assembly = Assembly.LoadFrom(addIn.AssemblyPath);
                Type type = assembly.GetType(addIn.FullClassName, true);
                addIn.Instance = Activator.CreateInstance(type, true);

                switch (addIn.Type)
                {
                    case "Application":
                        {
                            UIControlledApplication app = new UIControlledApplication(m_uiApp) { ActiveAddInId = addIn.AddInId };
                            app.ControlledApplication.ActiveAddInId = addIn.AddInId;
                            addIn.StartupResult = ((IExternalApplication)addIn.Instance).OnStartup(app);
                            break;
                        }
                    case "DBApplication":
                        {
                            ControlledApplication app = new ControlledApplication(m_uiApp.Application) { ActiveAddInId = addIn.AddInId };
                            addIn.StartupResult = ((IExternalDBApplication)addIn.Instance).OnStartup(app);
                            break;
                        }
                    case "Command":
                        break;
                    default:
                        throw new InvalidDataException("Unknown add-in type '" + addIn.Type + "' in " + manifestPath);
                }
                m_loaded.Add(addIn);
                result.Add(addIn);
            }
            return result;
        }

        /// <summary>Runs a loaded external command on the active document.</summary>
        public Result RunCommand(LoadedAddIn command, ref string message, ElementSet elements)
        {
            m_uiApp.ActiveAddInId = command.AddInId;
            return ((IExternalCommand)command.Instance).Execute(new ExternalCommandData(m_uiApp), ref message, elements);
        }

        /// <summary>Calls the shut-down of every started application, last loaded first.</summary>
        public void ShutdownAll()
        {
            for (int i = m_loaded.Count - 1; i >= 0; i--)
            {
                LoadedAddIn a = m_loaded[i];
                if (a.Instance is IExternalApplication)
                    ((IExternalApplication)a.Instance).OnShutdown(new UIControlledApplication(m_uiApp) { ActiveAddInId = a.AddInId });
                else if (a.Instance is IExternalDBApplication)
                    ((IExternalDBApplication)a.Instance).OnShutdown(new ControlledApplication(m_uiApp.Application) { ActiveAddInId = a.AddInId });
            }
        }
    }
}
