/*
 * Holds one row of a rule table as a flat record of mostly nullable values. It has no behaviour of
 * its own; its data annotations tie each property to its stored column, cap string lengths and
 * mark the primary key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_D_Grid2PlatesNew
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not create Key, so each new row
        /// must be given its own unique Int16 value before saving.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 Key { get; set; }
        /// <summary>
        /// StringLength makes a Comment over 50 characters fail validation; the value is not cut
        /// short.
        /// </summary>
        [StringLength(50)]
        public String Comment { get; set; }
        [StringLength(128)]
        public String Section { get; set; }
        /// <summary>
        /// The stored column name has a hyphen, which a C# identifier cannot hold, so Column maps
        /// it onto Tie_Beam; the spaced and bracketed names below work the same way.
        /// </summary>
        [Column("Tie-Beam")]
        [StringLength(128)]
        public String Tie_Beam { get; set; }
        [Column("M (kNm)")]
        public Single? M__kNm_ { get; set; }
        [Column("N (kN)")]
        public Single? N__kN_ { get; set; }
        [Column("Q (kN)")]
        public Single? Q__kN_ { get; set; }
        /// <summary>
        /// A null in these nullable fields means the column is empty for that row, so check it
        /// before doing arithmetic.
        /// </summary>
        public Single? PlateThickness { get; set; }
        public Single? OverLengthTop1 { get; set; }
        public Single? OverLengthBottom1 { get; set; }
        public Single? OverLengthLeft1 { get; set; }
        public Single? OverLengthRight1 { get; set; }
        public Single? Gap { get; set; }
        public Single? PlateThickness1 { get; set; }
        public Single? OverLengthTop2 { get; set; }
        public Single? OverLengthBottom2 { get; set; }
        public Single? OverLengthLeft2 { get; set; }
        public Single? OverLengthRight2 { get; set; }
        public Single? BoltDiameter { get; set; }
        [StringLength(15)]
        public String DIN { get; set; }
        [StringLength(15)]
        public String Material { get; set; }
        [StringLength(15)]
        public String Set { get; set; }
        public Int16? NmOfColumns { get; set; }
        public Single? w { get; set; }
        public Single? w1 { get; set; }
        public Int16? DistanceToBolt { get; set; }
        public Single? DistanceGroup1 { get; set; }
        /// <summary>
        /// RowDistance1 is Double while DistanceGroup1 is Single, so copying a Double into a Single
        /// field needs an explicit cast.
        /// </summary>
        public Double? RowDistance1 { get; set; }
        public Int16? NmGroup1 { get; set; }
        public Double? DistanceGroup2 { get; set; }
        public Double? RowDistance2 { get; set; }
        public Int16? NmGroup2 { get; set; }
        public Single? ThicknessStiffeners { get; set; }
        [StringLength(15)]
        public String StiffHeight { get; set; }
        [Column("GapStiff-Beam")]
        public Double? GapStiff_Beam { get; set; }
        [Column("GapStiff-Plate")]
        public Double? GapStiff_Plate { get; set; }
        [StringLength(15)]
        public String StiffHeight1 { get; set; }
        [StringLength(15)]
        public String Type1 { get; set; }
        public Single? StiffenerWidth { get; set; }
        public Int32? CornerType { get; set; }
        public Single? Chamfersize { get; set; }
        public Single? SeamThick1 { get; set; }
        public Single? SeamThick2 { get; set; }
        public Single? SeamThick3 { get; set; }
        public Single? SeamThick4 { get; set; }
        public Int32? PlacingPlate { get; set; }
        public Single? horoffset { get; set; }
        /// <summary>
        /// OwnerText must stay within 15 characters, like the other short strings.
        /// </summary>
        [StringLength(15)]
        public String OwnerText { get; set; }
    }
}
