/*
 * Describes one bolt-on plate rule row: a text primary key, nullable plate sizes, and dent and
 * chamfer values, mapped to table columns through data annotations.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PurlinJoints_BoltOnPlates
    {
      
        [Key]
        [StringLength(50)]
        public string KEY { get; set; }

        [StringLength(50)]
        public string ProfileTypeNameText { get; set; }

        /// <summary>
        /// The Column attribute binds this property to a column whose name has spaces and
        /// parentheses, so the string must match the table exactly.
        /// </summary>
        [Column("Cleat Depth (To Translate the Plate only)")]
        public float? Cleat_Depth__To_Translate_the_Plate_only_ { get; set; }

        public float? Thickness { get; set; }

        public float? Length { get; set; }

        public float? Width { get; set; }

        /// <summary>
        /// This is a nullable short rather than a bool, so it carries whatever integer the column
        /// holds.
        /// </summary>
        [Column("Dent Reqd")]
        public short? Dent_Reqd { get; set; }

        [Column("Dent Depth")]
        public float? Dent_Depth { get; set; }

        [Column("Dent Half Width Big")]
        public float? Dent_Half_Width_Big { get; set; }

        [Column("Dent Half Width Small")]
        public float? Dent_Half_Width_Small { get; set; }

        [Column("Chamfer Start")]
        public float? Chamfer_Start { get; set; }

        [StringLength(50)]
        public string Type { get; set; }
    }
}
