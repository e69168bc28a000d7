/*
 * Maps Screw rows keyed by standard, set, material and diameter together. Each row carries
 * optional length and offset figures plus seven numbered groups, each giving a grip length range
 * and a screw length base and delta.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("Screw")]
    public class Screw
    {
        /// <summary>
        /// Column Order fixes the sequence of the composite key, so DbSet.Find must get Standard,
        /// Set, Material and Diameter in that order, for example Find(standard, set, material,
        /// 12.0).
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(32)]
        public string Standard { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(32)]
        public string Set { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(16)]
        public string Material { get; set; }

        /// <summary>
        /// Because a double is part of the key, matching is exact: 12.0 and 12.0000001 identify
        /// different screws.
        /// </summary>
        [Key]
        [Column(Order = 3)]
        public double Diameter { get; set; }

        public double? Delta { get; set; }

        public double? BindingLengthMin { get; set; }

        public double? BindingLengthMax { get; set; }

        public double? OffsetUp { get; set; }

        public double? OffsetBottom { get; set; }

        public double? LengthMinOffset { get; set; }

        public double? LengthMin { get; set; }

        /// <summary>
        /// OwnerText here allows 255 characters, unlike the 15-character OwnerText in the other
        /// tables.
        /// </summary>
        [StringLength(255)]
        public string OwnerText { get; set; }

        [StringLength(255)]
        public string Source { get; set; }

        /// <summary>
        /// All seven groups share one shape and every value is nullable, so a row may fill some
        /// groups and leave the rest null.
        /// </summary>
        public double? GripLengthMin1 { get; set; }

        public double? GripLengthMax1 { get; set; }

        public double? ScrewLengthBase1 { get; set; }

        public double? ScrewLengthDelta1 { get; set; }

        public double? GripLengthMin2 { get; set; }

        public double? GripLengthMax2 { get; set; }

        public double? ScrewLengthBase2 { get; set; }

        public double? ScrewLengthDelta2 { get; set; }

        public double? GripLengthMin3 { get; set; }

        public double? GripLengthMax3 { get; set; }

        public double? ScrewLengthBase3 { get; set; }

        public double? ScrewLengthDelta3 { get; set; }

        public double? GripLengthMin4 { get; set; }

        public double? GripLengthMax4 { get; set; }

        public double? ScrewLengthBase4 { get; set; }

        public double? ScrewLengthDelta4 { get; set; }

        public double? GripLengthMin5 { get; set; }

        public double? GripLengthMax5 { get; set; }

        public double? ScrewLengthBase5 { get; set; }

        public double? ScrewLengthDelta5 { get; set; }

        public double? GripLengthMin6 { get; set; }

        public double? GripLengthMax6 { get; set; }

        public double? ScrewLengthBase6 { get; set; }

        public double? ScrewLengthDelta6 { get; set; }

        public double? GripLengthMin7 { get; set; }

        public double? GripLengthMax7 { get; set; }

        public double? ScrewLengthBase7 { get; set; }

        public double? ScrewLengthDelta7 { get; set; }
    }
}
