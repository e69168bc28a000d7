/*
 * Holds one row of settings keyed by a short integer: two purlin names, a type, and cleat-plate,
 * stay-plate, bolt and weld values. The class has no logic of its own. Its data annotations carry
 * the rules: the key is assigned by the code rather than the database, and every string is capped
 * at 255 characters for validation and column size.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_DobPurlinPlateCleat
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None the caller must set a unique value before saving. An
        /// unset key stays 0, so two unset rows would clash on 0. Int16 caps the key at 32,767.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 KEY { get; set; }

        [StringLength(255)]
        public String Purlin1 { get; set; }

        [StringLength(255)]
        public String Purlin2 { get; set; }

        [StringLength(255)]
        public String Type { get; set; }

        public float? CleatPltThk { get; set; }

        [StringLength(255)]
        public String EdgeDistType { get; set; }

        public float? EdgeDistNonStandard { get; set; }

        public float? EndDistNonStandard { get; set; }

        public float? OriginOffset { get; set; }

        [StringLength(255)]
        public String SleeveType { get; set; }

        /// <summary>
        /// This is Int16? rather than bool, so it can hold null or any value from -32,768 to
        /// 32,767. Nothing in the class limits it to 0 and 1.
        /// </summary>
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

        /// <summary>
        /// As with the other float? fields, null means no value, so a reader must check HasValue
        /// before using it in a sum.
        /// </summary>
        public float? StayPltWeldSize { get; set; }
    }
}
