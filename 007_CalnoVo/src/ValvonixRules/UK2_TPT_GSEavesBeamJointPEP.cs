/*
 * Holds one stored row as plain auto-properties with no behaviour: a short key the caller must
 * supply, strings limited to 255 characters, and nullable numbers that stay null until set.
 * Compared with UK2_TPT_GSEavesBeamJointPCL, the cleat is given as the number CleatPltThk instead
 * of a profile string. It adds a vertical edge set (VerEdgeDistType, VerEdge1NS, VerEdge2NS) and
 * uses one EBBoltType, EBBoltGrade and EBBoltInv in place of separate Fl and Web sets. From
 * SlottedParts onward the properties match that class name for name and type for type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_GSEavesBeamJointPEP
    {
        /// <summary>
        /// The key is never generated by the store, so the caller assigns it, and it must be unique
        /// within -32768 to 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public System.Int16 Key { get; set; }

        [StringLength(255)]
        public System.String MainMember { get; set; }

        [StringLength(255)]
        public System.String SecondaryMember { get; set; }

        [StringLength(255)]
        public System.String Type { get; set; }

        /// <summary>
        /// CleatPltThk is a nullable float, so a missing thickness reads as null rather than 0.
        /// </summary>
        public System.Single? CleatPltThk { get; set; }

        [StringLength(255)]
        public System.String HorEdgeDistType { get; set; }

        public System.Single? CleatPltEdgeDistNS { get; set; }

        public System.Single? EBHorBoltCenNS { get; set; }

        [StringLength(255)]
        public System.String EBProjType { get; set; }

        public System.Single? Overhang { get; set; }

        [StringLength(255)]
        public System.String VerEdgeDistType { get; set; }

        /// <summary>
        /// VerEdge1NS and VerEdge2NS are independent nullable values; nothing here ties them to
        /// VerEdgeDistType or checks that both are set.
        /// </summary>
        public System.Single? VerEdge1NS { get; set; }

        public System.Single? VerEdge2NS { get; set; }

        [StringLength(255)]
        public System.String EBBoltType { get; set; }

        [StringLength(255)]
        public System.String EBBoltGrade { get; set; }

        /// <summary>
        /// EBBoltInv is Int16?, so only whole numbers from -32768 to 32767 or null fit.
        /// </summary>
        public System.Int16? EBBoltInv { get; set; }

        [StringLength(255)]
        public System.String EBBoltLoc { get; set; }

        [StringLength(255)]
        public System.String SlottedParts { get; set; }

        [StringLength(255)]
        public System.String SlotDirection { get; set; }

        /// <summary>
        /// SlotLen is Double? while SlotOffset is Single?, so copying the length into a float field
        /// needs an explicit cast and loses precision.
        /// </summary>
        public System.Double? SlotLen { get; set; }

        public System.Single? SlotOffset { get; set; }

        public System.Single? PlateThkStool { get; set; }

        public System.Single? PlateWidStool { get; set; }

        public System.Single? WeldSizeEBCleat { get; set; }

        public System.Single? WeldSizeMainStool { get; set; }

        [StringLength(255)]
        public System.String ConnMethodStool { get; set; }

        public System.Single? PlateThkMain { get; set; }

        public System.Single? BoltDiaMainPlate { get; set; }

        [StringLength(255)]
        public System.String BoltTypeMainPlate { get; set; }

        [StringLength(255)]
        public System.String BoltGrMainPlate { get; set; }

        public System.Single? HoleTolMainPlate { get; set; }

        public System.Int16? BoltInvMainPlate { get; set; }

        public System.Int16? NoBoltHorMain { get; set; }

        public System.Single? CenBoltHorMain { get; set; }

        public System.Single? Edge1Main { get; set; }

        public System.Single? Edge2Main { get; set; }

        /// <summary>
        /// PosBoltMain is free text up to 255 characters; no allowed set of values is enforced
        /// here.
        /// </summary>
        [StringLength(255)]
        public System.String PosBoltMain { get; set; }

        public System.Single? OffsetMainBolt { get; set; }

        public System.Int16? NoBoltsVerG1Main { get; set; }

        public System.Single? CenGrp1Main { get; set; }

        public System.Single? Edge1HorMain { get; set; }

        public System.Single? Edge2HorMain { get; set; }

        public System.Int16? NoBoltsVerG2Main { get; set; }

        public System.Single? CenGrp2Main { get; set; }

        public System.Single? DistanceGroup2 { get; set; }

        public System.Single? EBCleatProj { get; set; }

        public System.Single? MMPlateProj { get; set; }

        public System.Single? CleatClearEB { get; set; }

        public System.Single? JointOffset { get; set; }
    }
}
