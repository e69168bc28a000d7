/*
 * Entity Framework row type keyed by a string of up to 50 characters, holding three optional
 * section-name strings and a set of nullable float offsets and sizes.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_CR_Accessories_DiagBrace
    {
        /// <summary>
        /// [Key] is required here because EF's convention looks for Id or a type-named Id, not a
        /// property called Key.
        /// </summary>
        [Key]
        [StringLength(50)]
        public string Key { get; set; }
        [StringLength(255)]
        public string? DiagonalBraceSectionName { get; set; }
        [StringLength(255)]
        public string? DiagonalBraceFixingCleatSectionName { get; set; }
        public float? DiagonalBraceOffset_Z { get; set; }
        public float? DiagonalBraceShortenStart { get; set; }
        public float? DiagonalBraceShortenEnd { get; set; }
        public float? CleatSupportOffset_X { get; set; }
        public float? CleatSupportOffset_Y { get; set; }
        public float? SupportOffset_X { get; set; }
        public float? SupportOffset_Y { get; set; }
        public float? DiagonalBraceBoltDia { get; set; }
        [StringLength(255)]
        public string? DoubleDiagonalBraceSectionName { get; set; }
        public float? DiagonalBraceOffset_Z_RailCleat { get; set; }
    }
}
