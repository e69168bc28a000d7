/*
 * Maps TwistedAndConicalFoldedPlateCreationMethod rows; each needs a caller-chosen integer Key,
 * since the database generates none, plus a RunName of up to 64 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("TwistedAndConicalFoldedPlateCreationMethod")]
    public class TwistedAndConicalFoldedPlateCreationMethod
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
