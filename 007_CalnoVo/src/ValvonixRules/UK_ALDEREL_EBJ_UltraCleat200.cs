/*
 * Entity Framework row type with a caller-supplied short key, two nullable floats, an optional
 * 50-character text column and a nullable float. It has the same shape as the UltraCleat255 type
 * but maps its own table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_EBJ_UltraCleat200
    {
        /// <summary>
        /// The key is a short, so it holds values from -32768 to 32767, and the database does not
        /// generate it.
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
