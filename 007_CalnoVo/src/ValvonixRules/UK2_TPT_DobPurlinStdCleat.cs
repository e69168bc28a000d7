/*
 * Holds one row of settings keyed by a short integer. The fields resemble the plate-cleat row, but
 * this row has cleat bolt, site-or-shop and roof fields in place of plate thickness and edge
 * distances. It has no behaviour. Its annotations make the key caller-assigned and cap each string
 * at 255 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_DobPurlinStdCleat
    {
        /// <summary>
        /// The database does not generate this value, so each new row needs a distinct value set in
        /// code. Int16 allows at most 32,767 positive keys.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 KEY { get; set; }

        [StringLength(255)]
        public String Purlin1 { get; set; }

        [StringLength(255)]
        public String Purlin2 { get; set; }

        [StringLength(255)]
        public String Type { get; set; }

        /// <summary>
        /// This is a nullable Int16, so a row can leave it null. Any value in range is accepted,
        /// not just 0 or 1.
        /// </summary>
        public Int16? BoltedCleat { get; set; }

        [StringLength(255)]
        public String CleatBoltType { get; set; }

        [StringLength(255)]
        public String CleatBoltGrade { get; set; }

        [StringLength(255)]
        public String SiteorShop { get; set; }

        public float? OriginOffset { get; set; }

        [StringLength(255)]
        public String RoofSystem { get; set; }

        /// <summary>
        /// This is a plain bool, unlike the nullable fields around it. A row with no value reads as
        /// false, so "unknown" and "not over 30 degrees" look the same.
        /// </summary>
        public bool IsRoofPitchOver30Degrees { get; set; }

        [StringLength(255)]
        public String SleeveType { get; set; }

        public Int16? ForceSleeveHoles { get; set; }

        [StringLength(255)]
        public String StayProfile { get; set; }

        [StringLength(255)]
        public String SideforStays { get; set; }

        [StringLength(255)]
        public String StayPosition { get; set; }

        public float? HorStayDimNonStandard { get; set; }

        public float? StayPltVerOffset { get; set; }

        public float? StayPltHorOffset { get; set; }

        public float? StayPltThk { get; set; }

        public float? StayPltWid { get; set; }

        public float? StayPltLen { get; set; }

        public float? StayPltChamferSize { get; set; }

        public float? StayPltBoltEdgeDistX { get; set; }

        public float? StayPltBoltEdgeDistY { get; set; }

        [StringLength(255)]
        public String PurlinBoltType { get; set; }

        [StringLength(255)]
        public String PurlinBoltGrade { get; set; }

        public float? StayPltBoltDia { get; set; }

        [StringLength(255)]
        public String StayPltBoltType { get; set; }

        [StringLength(255)]
        public String StayPltBoltGrade { get; set; }

        public float? StayPltBoltHoleTol { get; set; }

        public Int16? FireWall { get; set; }

        [StringLength(255)]
        public String SlottedParts { get; set; }

        public float? PurlinPltWeldSize { get; set; }

        public float? StayPltWeldSize { get; set; }
    }
}
