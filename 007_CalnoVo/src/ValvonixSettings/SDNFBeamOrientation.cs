/*
 * Maps SDNFBeamOrientation rows: a caller-supplied integer Key, RunName capped at 50 characters,
 * OwnerText capped at 15.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("SDNFBeamOrientation")]
    public class SDNFBeamOrientation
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
