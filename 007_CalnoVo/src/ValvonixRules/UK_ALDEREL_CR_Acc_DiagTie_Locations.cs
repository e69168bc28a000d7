/*
 * Entity Framework row type with an integer primary key, one optional text column of up to 50
 * characters and three nullable integer columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_CR_Acc_DiagTie_Locations
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None, the caller must set the key before inserting, because
        /// the database will not generate it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int key { get; set; }
        [StringLength(50)]
        public string? Standard { get; set; }
        public int? StdLevel { get; set; }
        public int? Level { get; set; }
        public int? Direction { get; set; }
    }
}
