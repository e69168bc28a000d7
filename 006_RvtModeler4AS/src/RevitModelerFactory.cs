// ADS Modeler 
using Autodesk.RenreDex.Geometry;
using Autodesk.RenreDex.Modeler;



namespace RvtModeler4AS{
    /// <summary>
    /// Factory the RenreDex engine calls to obtain a Revit-backed modeler.
    /// </summary>
    public class RevitModelerFactory : IModelerFactory { 
        
        /// <summary>
        /// Each call returns a new, unshared modeler instance.
        /// </summary>
        public IModeler newModeler() { 
            return new RevitModeler(); 
        }
    }
}
