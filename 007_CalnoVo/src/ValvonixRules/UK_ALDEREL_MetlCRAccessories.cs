/*
 * Entity Framework row type with a caller-supplied integer key, a 128-character optional text
 * column, a 50-character optional text column and two nullable floats.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_MetlCRAccessories
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }
        [StringLength(128)]
        public string? Section { get; set; }
        public float? Thickness { get; set; }
        [StringLength(50)]
        public string? Standard { get; set; }
        /// <summary>
        /// The space and hyphen in the column name are not valid in an identifier, so [Column] maps
        /// the underscored property to the exact name.
        /// </summary>
        [Column("CenToCen Code-2")]
        public float? CenToCen_Code_2 { get; set; }
    }
}
