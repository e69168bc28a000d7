/*
 * Maps one row of a gusset-plate rule table for one main member and three secondary members. The
 * per-member bolt fields repeat as SB1, SB2 and SB3 blocks, while the MB bolt fields appear once
 * and are shared by the row. The composite key has eight bool parts in Column(Order) 0 to 7: the
 * same seven as the single-secondary gusset row, plus Individual. Numeric and string columns may
 * be null, and the bools always hold a value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_Gusset_Plate_TSM
    {
        /// <summary>
        /// Like the other gusset row, this short Key carries no [Key] attribute, so it plays no
        /// part in identifying the row.
        /// </summary>
        public Nullable<short> Key { get; set; }
        [StringLength(255)]
        public string MainMember { get; set; }
        [StringLength(255)]
        public string SecondaryMember1 { get; set; }
        [StringLength(255)]
        public string SecondaryMember2 { get; set; }
        [StringLength(255)]
        public string SecondaryMember3 { get; set; }
        [StringLength(255)]
        public string Type { get; set; }
        public Nullable<float> PltThk { get; set; }
        public Nullable<float> BoltEdgeDist { get; set; }
        [Key(), Column(Order = 0)]
        public bool Rectangle { get; set; }
        public Nullable<float> MinCutAng { get; set; }
        public Nullable<float> LapWithMainMem { get; set; }
        [StringLength(255)]
        public string PltSide { get; set; }
        public Nullable<float> HorOffSide1 { get; set; }
        public Nullable<float> VerOffSide1 { get; set; }
        public Nullable<float> HorOffSide2 { get; set; }
        public Nullable<float> VerOffSide2 { get; set; }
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
        /// Each SB block starts with a gauge-line column whose stored name has parentheses, such as
        /// "GaugeLine(BM)SB1", so the Column attribute is the only link between property and
        /// column.
        /// </summary>
        [Column("GaugeLine(BM)SB1")]
        public Nullable<float> GaugeLine_BM_SB1 { get; set; }
        /// <summary>
        /// NoInXDirSB1 through ClearanceSB1 form the first block. The SB2 and SB3 blocks below
        /// repeat the same fields, each mapped to its own column.
        /// </summary>
        public Nullable<short> NoInXDirSB1 { get; set; }
        public Nullable<float> CenInXDirSB1 { get; set; }
        public Nullable<short> NoInYDirSB1 { get; set; }
        public Nullable<float> CenInYDirSB1 { get; set; }
        public Nullable<float> EdgeDistSB1 { get; set; }
        public Nullable<float> ClearanceSB1 { get; set; }
        [Column("GaugeLine(BM)SB2")]
        public Nullable<float> GaugeLine_BM_SB2 { get; set; }
        public Nullable<short> NoInXDirSB2 { get; set; }
        public Nullable<float> CenInXDirSB2 { get; set; }
        public Nullable<short> NoInYDirSB2 { get; set; }
        public Nullable<float> CenInYDirSB2 { get; set; }
        public Nullable<float> EdgeDistSB2 { get; set; }
        public Nullable<float> ClearanceSB2 { get; set; }
        [Column("GaugeLine(BM)SB3")]
        public Nullable<float> GaugeLine_BM_SB3 { get; set; }
        public Nullable<short> NoInXDirSB3 { get; set; }
        public Nullable<float> CenInXDirSB3 { get; set; }
        public Nullable<short> NoInYDirSB3 { get; set; }
        public Nullable<float> CenInYDirSB3 { get; set; }
        public Nullable<float> EdgeDistSB3 { get; set; }
        public Nullable<float> ClearanceSB3 { get; set; }
        /// <summary>
        /// From here to DistBWGrp the MB bolt fields are single values for the whole row, not one
        /// set per secondary member.
        /// </summary>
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
        /// <summary>
        /// Individual is the eighth key part at Order 7. Two rows that differ only in non-key
        /// columns therefore share one key.
        /// </summary>
        [Key(), Column(Order = 7)]
        public bool Individual { get; set; }
        /// <summary>
        /// PlateOnMem1 to PlateOnMem3 are free text up to 255 characters each, with nothing in this
        /// class tying them to the SB blocks.
        /// </summary>
        [StringLength(255)]
        public string PlateOnMem1 { get; set; }
        [StringLength(255)]
        public string PlateOnMem2 { get; set; }
        [StringLength(255)]
        public string PlateOnMem3 { get; set; }
    }
}
