/*
 * Holds the sizes of one purlin bolt-on plate per row, keyed by a text KEY of up to 50 characters.
 * Thickness, length, width, dent and chamfer values are nullable floats, so an absent measurement
 * reads as null rather than zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixRules
{
    // ALDEREL — Purlin Bolt On Plates
    public class UK_ALDEREL_PurlinBoltOnPlates
    {
        [Key]
        [StringLength(50)]
        public string KEY { get; set; }                                             // String(50), PK

        [StringLength(50)]
        public string ProfileTypeNameText { get; set; }

        // Column name includes characters outside [A-Za-z0-9_]: "(" ")" space.
        [Column("Cleat Depth (To Translate the Plate only)")]
        public float? Cleat_Depth__To_Translate_the_Plate_only_ { get; set; }

        public float? Thickness { get; set; }

        public float? Length { get; set; }

        public float? Width { get; set; }

        /// <summary>
        /// Dent_Reqd is a nullable small integer rather than a bool, so it can also be null when
        /// the column is empty.
        /// </summary>
        [Column("Dent Reqd")]
        public Int16? Dent_Reqd { get; set; }

        [Column("Dent Depth")]
        public float? Dent_Depth { get; set; }

        [Column("Dent Half Width Big")]
        public float? Dent_Half_Width_Big { get; set; }

        [Column("Dent Half Width Small")]
        public float? Dent_Half_Width_Small { get; set; }

        [Column("Chamfer Start")]
        public float? Chamfer_Start { get; set; }

        [StringLength(50)]
        public string? Type { get; set; }
    }
}
