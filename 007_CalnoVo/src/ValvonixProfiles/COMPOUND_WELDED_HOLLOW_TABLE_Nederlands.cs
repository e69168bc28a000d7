/*
 * Maps one table row to plain properties without behaviour. Key is caller-assigned and required,
 * the text columns have 50- or 255-character limits, and every other column, including the
 * trailing double, may hold null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class COMPOUND_WELDED_HOLLOW_TABLE_Nederlands
    {
        /// <summary>
        /// Not produced by the database, so each new row must be given its own unique value before
        /// it is saved.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? TypeRunName { get; set; }

        [StringLength(50)]
        public string? TypeName { get; set; }

        public Int32? SectionNumber { get; set; }

        public Int32? SectionType { get; set; }

        public Int32? IsOwnerDSC { get; set; }

        [StringLength(255)]
        public string? FullSectionName1 { get; set; }

        [StringLength(255)]
        public string? FullSectionName2 { get; set; }

        public double? Gap { get; set; }
    }
}
