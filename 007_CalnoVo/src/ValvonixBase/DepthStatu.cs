/*
 * Entity holding an integer key, a run name and two short reserved text columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    public partial class DepthStatu
    {
        /// <summary>
        /// DatabaseGeneratedOption.None stops the database from assigning this key, so each new row
        /// must be given a unique value before it is saved.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(50)]
        public string RunName { get; set; }
        [StringLength(15)]
        public string Reserved1 { get; set; }
        [StringLength(15)]
        public string Reserved2 { get; set; }
    }
}
