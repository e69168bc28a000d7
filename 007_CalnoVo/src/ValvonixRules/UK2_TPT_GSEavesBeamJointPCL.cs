/*
 * Holds one stored row as plain auto-properties with no logic of its own: a caller-assigned short
 * integer key, text values capped at 255 characters, and nullable numbers where null means nothing
 * was stored. The attributes do nothing by themselves. A mapping layer or the DataAnnotations
 * validator has to read them, so an over-long string is only rejected at validation or save time.
 * Unlike the other two classes here, this one describes the cleat with the string CleatProfile,
 * and keeps separate Fl and Web bolt type, grade and Inv values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_GSEavesBeamJointPCL
    {
        /// <summary>
        /// DatabaseGeneratedOption.None stops the store from generating keys, so each new row needs
        /// a unique Key set before saving. Two new rows both left at the default 0 would clash.
        /// Int16 limits keys to -32768 through 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public System.Int16 Key { get; set; }

        /// <summary>
        /// StringLength(255) accepts null and strings of up to 255 characters, so a 256-character
        /// value fails validation; the same limit holds for every string property in the class.
        /// </summary>
        [StringLength(255)]
        public System.String MainMember { get; set; }

        [StringLength(255)]
        public System.String SecondaryMember { get; set; }

        [StringLength(255)]
        public System.String Type { get; set; }

        [StringLength(255)]
        public System.String CleatProfile { get; set; }

        [StringLength(255)]
        public System.String HorEdgeDistType { get; set; }

        /// <summary>
        /// Single? holds about seven significant digits, and null here means unset, not zero.
        /// </summary>
        public System.Single? CleatPltEdgeDistNS { get; set; }

        public System.Single? EBHorBoltCenNS { get; set; }

        [StringLength(255)]
        public System.String EBProjType { get; set; }

        public System.Single? Overhang { get; set; }

        [StringLength(255)]
        public System.String FlBoltTypeEB { get; set; }

        [StringLength(255)]
        public System.String FlBoltGrEB { get; set; }

        /// <summary>
        /// The Int16? properties accept whole numbers from -32768 to 32767 or null; a larger int
        /// needs an explicit cast and would not fit.
        /// </summary>
        public System.Int16? FlBoltInvEB { get; set; }

        [StringLength(255)]
        public System.String WebBoltTypeEB { get; set; }

        [StringLength(255)]
        public System.String WebBoltGrEB { get; set; }

        public System.Int16? WebBoltInvEB { get; set; }

        [StringLength(255)]
        public System.String EBBoltLoc { get; set; }

        [StringLength(255)]
        public System.String SlottedParts { get; set; }

        [StringLength(255)]
        public System.String SlotDirection { get; set; }

        /// <summary>
        /// SlotLen is the only Double? in the class, so it keeps about 15 to 16 significant digits;
        /// assigning it to any Single? property below needs an explicit narrowing cast.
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

        [StringLength(255)]
        public System.String PosBoltMain { get; set; }

        /// <summary>
        /// A new instance starts with every nullable property at null, so any value left unset in
        /// code is stored as null.
        /// </summary>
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
