/*
 * Holds one rule row for an apex haunch section as a plain data class with no logic: a key, text
 * fields for the two rafters, type and set-out, and nullable numbers for plate, haunch, bolt and
 * weld values. The attributes only tell a data-annotation-aware mapper or validator how to treat
 * each property. Every property except KEY can be null, so an unset value reads as null rather
 * than zero, and callers must check for that before using it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_ApexHaunchSec
    {
        /// <summary>
        /// KEY is the primary key, and DatabaseGeneratedOption.None stops the store from generating
        /// it, so the caller must assign a unique value before insert; as a short it only ranges
        /// from -32768 to 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short KEY { get; set; }

        /// <summary>
        /// StringLength(255) makes validation fail for a string of 256 or more characters, but null
        /// still passes, so a missing rafter is not caught here.
        /// </summary>
        [StringLength(255)]
        public string Rafter1 { get; set; }

        [StringLength(255)]
        public string Rafter2 { get; set; }

        [StringLength(255)]
        public string Type { get; set; }

        [StringLength(255)]
        public string SetOutDirection { get; set; }
        [StringLength(255)]
        public string SetOutOrientation { get; set; }

        public float? CorrectionAngle { get; set; }

        public float? PltThk { get; set; }

        public float? PltLen { get; set; }

        public float? Projection { get; set; }

        public float? Clearance { get; set; }

        public float? H1DesignLen { get; set; }

        public float? H2DesignLen { get; set; }

        public float? DesignDepth { get; set; }
        [StringLength(255)]
        public string H1Profile { get; set; }
        [StringLength(255)]
        public string H2Profile { get; set; }

        public float? BoltDia { get; set; }
        [StringLength(255)]
        public string BoltType { get; set; }
        [StringLength(255)]
        public string BoltGrade { get; set; }
        /// <summary>
        /// Inverted is a nullable Int16 rather than a bool, so nothing here limits it to 0 and 1;
        /// null, negative and larger values all pass through.
        /// </summary>
        public Int16? Inverted { get; set; }
        [StringLength(255)]
        public string SiteorShop { get; set; }
        public Int16? NoBoltsHor { get; set; }
        public float? PitchHor { get; set; }
        public float? Edge1Hor { get; set; }
        public float? Edge2Hor { get; set; }
        [StringLength(255)]
        public string PositionHor { get; set; }
        public float? OffsetHor { get; set; }
        /// <summary>
        /// The vertical bolt data repeats in groups G1 to G4, each with a nullable Int16 count and
        /// a float spacing, and G2 to G4 each add one float named for a pair of groups; any group
        /// can be left null on its own.
        /// </summary>
        public Int16? NoBoltsVerG1 { get; set; }
        public float? CentersVerG1 { get; set; }
        public float? Edge1Ver { get; set; }
        public Int16? NoBoltsVerG2 { get; set; }
        public float? CentersVerG2 { get; set; }
        public float? DistanceVerG1G2 { get; set; }
        public Int16? NoBoltsVerG3 { get; set; }
        public float? CentersVerG3 { get; set; }
        public float? DistanceVerG2G3 { get; set; }
        public Int16? NoBoltsVerG4 { get; set; }
        public float? CentersVerG4 { get; set; }
        public float? DistanceVerG3G4 { get; set; }
        /// <summary>
        /// Weld sizes are single-precision floats, so they keep about seven significant digits, and
        /// a null size is distinct from 0.
        /// </summary>
        public float? MemTopFlgWeldSize { get; set; }
        public float? HaunchBotFlgWeldSize { get; set; }
        public float? MemWebWeldSize { get; set; }
        public float? MemBotFlgWeldSize { get; set; }
        public float? HaunchWebtoEPltWeldSize { get; set; }
        public float? HaunchWebtoMemWeldSize { get; set; }
        public float? HaunchBotFlgTo2ndMemWeldSize { get; set; }

    }
}
