/*
 * Maps RenderMaterial rows, which link a material and coating to a run name, a CAD material name
 * and a CAD file name, each up to 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("RenderMaterial")]
    public partial class RenderMaterial
    {
        /// <summary>
        /// Only Key forms the key, so the same Material and Coating pair may appear in several
        /// rows.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(255)]
        public string Material { get; set; }

        [StringLength(255)]
        public string Coating { get; set; }

        [StringLength(255)]
        public string RunName { get; set; }

        [StringLength(255)]
        public string CADMaterial { get; set; }

        [StringLength(255)]
        public string CADFilename { get; set; }
    }
}
