/*
 * Maps one detail style override with a run name of up to 50 characters and an owner text. The int
 * key is database-generated by convention.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    public class DetailStyleOverride
    {
        [Key]
        public int Key { get; set; }
        [StringLength(50)]
        public string RunName { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
