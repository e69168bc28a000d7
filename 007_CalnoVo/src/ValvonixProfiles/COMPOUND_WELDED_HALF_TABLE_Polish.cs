/*
 * Models one table row with auto-properties and no methods. The annotations make Key the
 * caller-assigned key and cap the text columns at 50 or 255 characters; the numeric and text
 * columns other than Key accept null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class COMPOUND_WELDED_HALF_TABLE_Polish
    {
        /// <summary>
        /// Key values are not generated by the database, so the creating code must supply a
        /// distinct one for each row.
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
        /// This column accepts at most 50 characters, while FullSectionName1, 2 and 4 each accept
        /// up to 255.
        /// </summary>
        [StringLength(50)]
        public string? FullSectionName3 { get; set; }

        [StringLength(255)]
        public string? FullSectionName4 { get; set; }
    }
}
