/*
 * Maps the AnchorsOrientation table as a RunName and Owner per integer Key that the application
 * assigns rather than the database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("AnchorsOrientation")]
    public partial class AnchorsOrientation
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(64)]
        public string? RunName { get; set; }
        [StringLength(50)]
        public string? Owner { get; set; }
    }

}
