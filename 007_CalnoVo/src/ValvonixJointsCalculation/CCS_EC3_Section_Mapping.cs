/*
 * Entity mapping a section's internal name, display name and size, each up to 255 characters, to
 * two nullable integer columns under a caller-assigned key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{

    public class CCS_EC3_Section_Mapping
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(255)]
        public string SectionInternalName { get; set; }

        [StringLength(255)]
        public string SectionName { get; set; }

        [StringLength(255)]
        public string SectionSize { get; set; }

        /// <summary>
        /// Both integer columns are nullable, so a section may be stored without either value.
        /// </summary>
        public int? CCSFamily { get; set; }

        public int? CCSProfile { get; set; }
    }
}
