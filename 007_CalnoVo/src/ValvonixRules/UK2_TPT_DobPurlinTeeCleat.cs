/*
 * Holds one row of settings keyed by a short integer, with two purlin names, a type, a cleat size
 * given as text, and stay-plate, bolt and weld values. There is no logic. The annotations make the
 * key caller-assigned and cap each string at 255 characters, so a 256-character value fails
 * validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_DobPurlinTeeCleat
    {
        /// <summary>
        /// Generation is off, so the code must set this before insert. The default 0 is itself a
        /// valid key, so an unassigned row is stored under 0.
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
        /// This is stored as text rather than a number, so using it as a number requires parsing by
        /// whoever reads it.
        /// </summary>
        [StringLength(255)]
        public String CleatSize { get; set; }

        [StringLength(255)]
        public String EdgeDistType { get; set; }

        public float? EndDistNonStandard { get; set; }

        public float? ChamferSizeUK { get; set; }

        public float? OriginOffset { get; set; }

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

        /// <summary>
        /// Null here means no weld size is given. Null and 0 are distinct states for a reader.
        /// </summary>
        public float? StayPltWeldSize { get; set; }
    }
}
