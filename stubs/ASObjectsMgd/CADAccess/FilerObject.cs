// Stand-in for the steel engine object API (Autodesk.RenreDex.CADAccess): base of every object stored in an engine document.
using System;
using Autodesk.RenreDex.CADLink.Database;

namespace Autodesk.RenreDex.CADAccess
{
    public abstract class FilerObject
    {
        /// <summary>Object classes and the base classes filters test against.</summary>
        public enum eObjectType
        {
            kUnknown = 0,
            kBaseElements, kBaseFeatures, kBaseElementsFeatures, kBaseAnnotation, kBaseFeatureAtomiC,
            kClampBasePlate, kCFemPlastic, kCFemPlate, kCFemWavy, kStdFemAppliedElem, kFemPlateElem,
            kWelding, kWeldingElem, kWeldingPart, kWeldingUnionBuilder, kClampBase, kBaseElementR,
            kAbstractSightElement, kStdFemLoad, kPairingStud, kShape3dR,
            kBeam, kStraightBeam, kPlate, kFeature
        }

        private readonly Guid m_uniqueId = Guid.NewGuid();

        public ObjectId Id { get; internal set; }

        public Guid GetUniqueId() { return m_uniqueId; }

        /// <summary>The object's own class.</summary>
        public abstract eObjectType GetObjectType();

        /// <summary>True for the object's own class and for each base class it derives from.</summary>
        public virtual bool IsKindOf(eObjectType type) { return type == GetObjectType(); }
    }
}
