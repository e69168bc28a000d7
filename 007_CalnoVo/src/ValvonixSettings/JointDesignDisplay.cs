/*
 * Row type for the JointDesignDisplay table; the caller assigns Key, and the StringLength limits
 * of 50 and 15 set the text column sizes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("JointDesignDisplay")]
    public class JointDesignDisplay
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
