/*
 * Maps rows of the FractionLineArrangement table; callers must supply Key because the database
 * generates none, and RunName and OwnerText have length caps.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("FractionLineArrangement")]
    public class FractionLineArrangement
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
