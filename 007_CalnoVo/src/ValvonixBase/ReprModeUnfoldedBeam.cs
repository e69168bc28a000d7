/*
 * Maps the ReprModeUnfoldedBeam lookup table: an application-supplied integer key, a run name of
 * up to 50 characters and an owner text of up to 15.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("ReprModeUnfoldedBeam")]
    public partial class ReprModeUnfoldedBeam
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
