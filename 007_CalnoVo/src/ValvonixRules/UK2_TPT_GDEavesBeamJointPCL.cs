/*
 * Holds one row of joint values keyed by a short integer. It stores member names, a cleat profile,
 * edge distances, and bolt types, grades and counts. It also holds slot and stool data and a
 * main-plate bolt layout split into two vertical groups. It has no behaviour. The annotations make
 * the key caller-assigned and cap each string at 255 characters. Counts are nullable Int16, most
 * sizes are nullable float, and SlotLen alone is double.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_GDEavesBeamJointPCL
    {
        /// <summary>
        /// The property name Key is separate from the [Key] attribute that marks it. With
        /// generation off, the code must assign a unique value, at most 32,767.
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

        [StringLength(255)]
        public String CleatProfile { get; set; }

        [StringLength(255)]
        public String HorEdgeDistType { get; set; }

        public float? CleatPltEdgeDistNS { get; set; }

        public float? EBEdgeDistNS { get; set; }

        public float? EBGapNS { get; set; }

        [StringLength(255)]
        public String WebBoltTypeEB { get; set; }

        [StringLength(255)]
        public String WebBoltGrEB { get; set; }

        public Int16? WebBoltInvEB { get; set; }

        [StringLength(255)]
        public String FlBoltTypeEB { get; set; }

        [StringLength(255)]
        public String FlBoltGrEB { get; set; }

        public Int16? FlBoltInvEB { get; set; }

        [StringLength(255)]
        public String EBBoltLoc { get; set; }

        [StringLength(255)]
        public String SlottedParts { get; set; }

        [StringLength(255)]
        public String SlotDirection { get; set; }

        /// <summary>
        /// This is double? while the neighbouring sizes are float?. Adding it to a float gives a
        /// double, and storing that result back into a float field needs an explicit cast.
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

        /// <summary>
        /// Counts are Int16?, so a null count has to be handled before it is used as a loop bound
        /// or multiplier.
        /// </summary>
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

        /// <summary>
        /// The second vertical group has its own nullable count and centres, so either group can be
        /// absent independently of the other.
        /// </summary>
        public Int16? NoBoltsVerG2Main { get; set; }

        public float? CenGrp2Main { get; set; }

        public float? DistanceGroup2 { get; set; }

        public float? EBCleatProj { get; set; }

        public float? MMPlateProj { get; set; }

        public float? CleatClearEB { get; set; }

        public float? JointOffset { get; set; }
    }
}
