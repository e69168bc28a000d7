/*
 * Describes one row of a table as a property-only class: an explicitly assigned integer key, type
 * and run names capped at 50 characters, a section number, then four repeated placement groups of
 * full section name (up to 255 characters), X and Y position, rotation angle, offset index and
 * mirror flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class COMPOUND_4W_TOE_TABLE_Nederlands
    {
        /// <summary>
        /// Because generation is switched off, the caller supplies Key; two rows sharing a value
        /// collide on the primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(50)]
        public string? TypeRunName { get; set; }
        [StringLength(50)]
        public string? TypeName { get; set; }
        public int? SectionNumber { get; set; }
        [StringLength(255)]
        public string? FullSectionName1 { get; set; }
        public double? PositionX1 { get; set; }
        public double? PositionY1 { get; set; }
        public double? RotationAngle1 { get; set; }
        public int? OffsetIndex1 { get; set; }
        public bool Mirror1 { get; set; }
        [StringLength(255)]
        public string? FullSectionName2 { get; set; }
        public double? PositionX2 { get; set; }
        public double? PositionY2 { get; set; }
        public double? RotationAngle2 { get; set; }
        public int? OffsetIndex2 { get; set; }
        public bool Mirror2 { get; set; }
        [StringLength(255)]
        public string? FullSectionName3 { get; set; }
        public double? PositionX3 { get; set; }
        public double? PositionY3 { get; set; }
        public double? RotationAngle3 { get; set; }
        public int? OffsetIndex3 { get; set; }
        public bool Mirror3 { get; set; }
        [StringLength(255)]
        public string? FullSectionName4 { get; set; }
        public double? PositionX4 { get; set; }
        public double? PositionY4 { get; set; }
        public double? RotationAngle4 { get; set; }
        public int? OffsetIndex4 { get; set; }
        public bool Mirror4 { get; set; }
        public int? IsOwnerDSC { get; set; }
        /// <summary>
        /// SameAsFirst1 to SameAsFirst3 are three nullable integers, one fewer than the four
        /// placement groups; the class itself attaches no rule to them.
        /// </summary>
        public int? SameAsFirst1 { get; set; }
        public int? SameAsFirst2 { get; set; }
        public int? SameAsFirst3 { get; set; }
    }
}
