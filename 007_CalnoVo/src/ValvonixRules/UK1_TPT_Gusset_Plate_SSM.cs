/*
 * Maps one row of a gusset-plate rule table to a plain class with no methods, read and written
 * through its data-annotation attributes. Seven bool properties carry [Key] and together form the
 * row's composite key: Rectangle, WeldSB, WeldMB, InvertedSB, InvertedMB, AlignWithCenter and
 * BoltCenOnPlate, in Column(Order) 0 to 6. Every numeric property is nullable, so an empty cell
 * reads as null rather than zero. The bools are not nullable, so they always hold a value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_Gusset_Plate_SSM
    {
        /// <summary>
        /// This property has no [Key] attribute and is not part of the key. The [Key] attributes
        /// below resolve to the data-annotation KeyAttribute, not to this property.
        /// </summary>
        public Nullable<short> Key { get; set; }
        /// <summary>
        /// StringLength(255) limits the text to 255 characters during validation. Mapping that
        /// reads the attribute also uses it as the column's maximum length.
        /// </summary>
        [StringLength(255)]
        public string MainMember { get; set; }
        [StringLength(255)]
        public string SecondaryMember { get; set; }
        [StringLength(255)]
        public string Type { get; set; }
        public Nullable<float> PltThk { get; set; }
        public Nullable<float> Length { get; set; }
        public Nullable<float> BoltEdgeDist { get; set; }
        /// <summary>
        /// Order sets this bool's place in the composite key, so a lookup by key must supply all
        /// seven bools in this order.
        /// </summary>
        [Key(), Column(Order = 0)]
        public bool Rectangle { get; set; }
        public Nullable<float> MinCutAng { get; set; }
        public Nullable<float> LapWithMainMem { get; set; }
        [StringLength(255)]
        public string PltSide { get; set; }
        public Nullable<float> HorOffSide1 { get; set; }
        public Nullable<float> VerOffSide1 { get; set; }
        public Nullable<float> HorOffSide2 { get; set; }
        public Nullable<float> OffSide1 { get; set; }
        public Nullable<float> OffSide2 { get; set; }
        [Key(), Column(Order = 1)]
        public bool WeldSB { get; set; }
        public Nullable<float> WeldSizeSB { get; set; }
        [StringLength(255)]
        public string SiteOrShopSB { get; set; }
        [Key(), Column(Order = 2)]
        public bool WeldMB { get; set; }
        public Nullable<float> WeldSizeMB { get; set; }
        [StringLength(255)]
        public string SiteOrShopMB { get; set; }
        public Nullable<float> Diameter { get; set; }
        [StringLength(255)]
        public string DIN { get; set; }
        [StringLength(255)]
        public string Material { get; set; }
        [Key(), Column(Order = 3)]
        public bool InvertedSB { get; set; }
        [Key(), Column(Order = 4)]
        public bool InvertedMB { get; set; }
        /// <summary>
        /// The column name contains parentheses, which a C# identifier cannot, so Column ties this
        /// property to that exact name. Renaming the property leaves the mapping intact.
        /// </summary>
        [Column("GaugeLine(BM)")]
        public Nullable<float> GaugeLine_BM_ { get; set; }
        public Nullable<short> NoInXDir { get; set; }
        public Nullable<float> CenInXDir { get; set; }
        public Nullable<short> NoInYDir { get; set; }
        public Nullable<float> CenInYDir { get; set; }
        public Nullable<float> EdgeDist { get; set; }
        public Nullable<float> Clearance { get; set; }
        public Nullable<short> NoBoltsHorMB { get; set; }
        public Nullable<float> CenHorMB { get; set; }
        public Nullable<float> EdgeDistHorMB { get; set; }
        [Key(), Column(Order = 5)]
        public bool AlignWithCenter { get; set; }
        [Column("GaugeLine(Off)MB")]
        public Nullable<float> GaugeLine_Off_MB { get; set; }
        public Nullable<short> NoBoltsVerGrp1MB { get; set; }
        public Nullable<float> CenVerGrp1MB { get; set; }
        public Nullable<float> EdgeDistVerMB { get; set; }
        public Nullable<short> NoBoltsVerGrp2MB { get; set; }
        public Nullable<float> CenVerGrp2MB { get; set; }
        public Nullable<float> DistBWGrp { get; set; }
        [Key(), Column(Order = 6)]
        public bool BoltCenOnPlate { get; set; }
    }
}
