/*
 * Holds one row of a table as a plain property bag with no behaviour. Data annotations give the
 * key and the text length caps, and every column except Key is nullable, so a missing value stays
 * null rather than defaulting.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class COMPOUND_WELDED_HALF_PROFILE_TABLE_Russian
    {
        /// <summary>
        /// The database does not generate this key, so the caller must assign a unique value before
        /// the row is saved.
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

        /// <summary>
        /// An Int16 tops out at 32767, so a length above that cannot be stored in this column.
        /// </summary>
        public Int16? FullLength { get; set; }

        public double? LengthBeamT { get; set; }
    }
}
