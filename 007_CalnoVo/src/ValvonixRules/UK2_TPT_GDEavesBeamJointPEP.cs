/*
 * Holds one row of joint values keyed by a short integer. It shares the main-plate bolt layout,
 * slot, stool and projection fields of the PCL row. In place of a cleat profile it has a cleat
 * plate thickness and both horizontal and vertical edge-distance settings. It also has one set of
 * bolt fields instead of separate web and flange ones. There is no logic. The annotations give a
 * caller-assigned key and a 255-character cap on each string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_GDEavesBeamJointPEP
    {
        /// <summary>
        /// Generation is off, so each row needs a distinct value set before insert. Leaving it
        /// unset stores 0.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 Key { get; set; }

        [StringLength(255)]
        public String MainMember { get; set; }

        [StringLength(255)]
        public String SecondaryMember1 { get; set; }

        [StringLength(255)]
        public String SecondaryMember2 { get; set; }

        [StringLength(255)]
        public String Type { get; set; }

        public float? CleatPltThk { get; set; }

        [StringLength(255)]
        public String HorEdgeDistType { get; set; }

        public float? CleatPltEdgeDistNS { get; set; }

        public float? EBEdgeDistNS { get; set; }

        public float? EBGapNS { get; set; }

        /// <summary>
        /// This is free text up to 255 characters. Nothing in the class restricts it to particular
        /// values.
        /// </summary>
        [StringLength(255)]
        public String VerEdgeDistType { get; set; }

        public float? VerEdge1NS { get; set; }

        public float? VerEdge2NS { get; set; }

        [StringLength(255)]
        public String EBBoltType { get; set; }

        [StringLength(255)]
        public String EBBoltGrade { get; set; }

        public Int16? EBBoltInv { get; set; }

        [StringLength(255)]
        public String EBBoltLoc { get; set; }

        [StringLength(255)]
        public String SlottedParts { get; set; }

        [StringLength(255)]
        public String SlotDirection { get; set; }

        /// <summary>
        /// This is double? unlike the float? fields, so combining it with SlotOffset yields a
        /// double that needs a cast to go back into a float.
        /// </summary>
        public double? SlotLen { get; set; }

        public float? SlotOffset { get; set; }

        public float? PlateThkStool { get; set; }

        public float? PlateWidStool { get; set; }

        public float? WeldSizeEBCleat { get; set; }

        public float? WeldSizeMainStool { get; set; }

        [StringLength(255)]
        public String ConnMethodStool { get; set; }

        public float? PlateThkMain { get; set; }

        public float? BoltDiaMainPlate { get; set; }

        [StringLength(255)]
        public String BoltTypeMainPlate { get; set; }

        [StringLength(255)]
        public String BoltGrMainPlate { get; set; }

        public float? HoleTolMainPlate { get; set; }

        public Int16? BoltInvMainPlate { get; set; }

        public Int16? NoBoltHorMain { get; set; }

        public float? CenBoltHorMain { get; set; }

        public float? Edge1Main { get; set; }

        public float? Edge2Main { get; set; }

        [StringLength(255)]
        public String PosBoltMain { get; set; }

        public float? OffsetMainBolt { get; set; }

        public Int16? NoBoltsVerG1Main { get; set; }

        public float? CenGrp1Main { get; set; }

        public float? Edge1HorMain { get; set; }

        public float? Edge2HorMain { get; set; }

        public Int16? NoBoltsVerG2Main { get; set; }

        public float? CenGrp2Main { get; set; }

        public float? DistanceGroup2 { get; set; }

        public float? EBCleatProj { get; set; }

        public float? MMPlateProj { get; set; }

        public float? CleatClearEB { get; set; }

        /// <summary>
        /// Like every other size here this is nullable. Null means unset, which a reader must keep
        /// apart from 0.
        /// </summary>
        public float? JointOffset { get; set; }
    }
}
