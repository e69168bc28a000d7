/*
 * Entity Framework row type with a caller-supplied short key, two nullable floats, an optional
 * 50-character text column and a nullable float. It matches the UltraCleat200 type member for
 * member but maps a separate table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_EBJ_UltraCleat255
    {
        /// <summary>
        /// The short key limits values to -32768 through 32767. The key is set by the caller, not
        /// generated by the database.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short KEY { get; set; }
        public float? From { get; set; }
        public float? To { get; set; }
        [Column("Cleat Profile Name")]
        [StringLength(50)]
        public string? Cleat_Profile_Name { get; set; }
        public float? Dimension { get; set; }
    }
}
