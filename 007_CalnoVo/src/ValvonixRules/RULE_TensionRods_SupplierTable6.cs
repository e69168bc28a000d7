/*
 * Holds one supplier dimension row: a short key chosen by the caller, a run name of up to 64
 * characters, clevis and profile names, and eight optional doubles.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_TensionRods_SupplierTable6
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(64)]
        public String RunName { get; set; }
        public Double? Diameter { get; set; }
        /// <summary>
        /// Both name columns allow up to 255 characters, more than the run name's 64.
        /// </summary>
        [StringLength(255)]
        public String ClevisName { get; set; }
        [StringLength(255)]
        public String ProfileName { get; set; }
        public Double? GapThickness { get; set; }
        public Double? PlateThickness { get; set; }
        [Column("center-rod distance")]
        public Double? center_rod_distance { get; set; }
        [Column("center-plate distance")]
        public Double? center_plate_distance { get; set; }
        [Column("center-contour distance")]
        public Double? center_contour_distance { get; set; }
        /// <summary>
        /// Binds to the "Hole diameter" column, whose space makes it unusable as a C# name.
        /// </summary>
        [Column("Hole diameter")]
        public Double? Hole_diameter { get; set; }
        [Column("Clevis width")]
        public Double? Clevis_width { get; set; }
    }
}
