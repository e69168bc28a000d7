/*
 * Holds one mezzanine floor section row, keyed by a string of at most 50 characters rather than a
 * number. Numeric settings are nullable floats or a nullable Int16, so a missing value reads as
 * null rather than zero. InsetApplicable is the only plain bool, so every row must supply it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    // ALDEREL — Mezzanine Floor
    public class UK_ALDEREL_MezzanineFloor
    {
        [Key]
        [StringLength(50)]
        public string KEY { get; set; }

        [StringLength(128)]
        public string Section { get; set; }

        [StringLength(255)]
        public string TypeNameText { get; set; }

        public float? Thickness { get; set; }

        [StringLength(50)]
        public string Standard { get; set; }

        [Column("Holes Position offset")]
        public float? Holes_Position_offset { get; set; }

        /// <summary>
        /// The parentheses and spaces in the column name become the underscores at the end of the
        /// property name.
        /// </summary>
        [Column("Number of holes (rows)")]
        public Int16? Number_of_holes__rows_ { get; set; }

        [Column("CenToCen Code-2")]
        public float? CenToCen_Code_2 { get; set; }

        [Column("Standard oversail offset")]
        public float? Standard_oversail_offset { get; set; }

        [Column("Adjust Equal Cleat Holes")]
        public float? Adjust_Equal_Cleat_Holes { get; set; }

        public bool InsetApplicable { get; set; }

        [Column("Add Adjust Equal Cleat Holes")]
        public float? Add_Adjust_Equal_Cleat_Holes { get; set; }

        [Column("Alignement in Flange")]
        public float? Alignement_in_Flange { get; set; }
    }
}
