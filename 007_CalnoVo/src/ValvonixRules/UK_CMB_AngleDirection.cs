/*
 * Lookup row with the same shape: a caller-assigned string Key and a RunName of up to 64
 * characters each, and an OwnerText of up to 15.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_CMB_AngleDirection
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
