/*
 * Maps one row of a cleat table keyed by a string of up to 50 characters. Each row gives the
 * cleat's profile prefix, its thickness and length, bolt diameter, bolt-row and bolt-column counts
 * with their spacings, and the hole tolerances, weld data and bolt assemblies. Most column names
 * hold hyphens, slashes, spaces or brackets, so [Column] attributes tie them to legal property
 * names.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// UK_ALDEREL_CRFB_StdCleats_InsetCB
    /// </summary>
    public class UK_ALDEREL_CRFB_StdCleats_InsetCB
    {
        /// <summary>
        /// KEY is a string, so the caller supplies it.
        /// </summary>
        [Key]
        [StringLength(50)]
        public string? KEY { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        [StringLength(255)]
        public string? CleatProfilePrefix { get; set; }

        public bool IsSpecialPart { get; set; }

        /// <summary>
        /// [Column] sets the stored name, so renaming the property does not move the column, but
        /// changing the attribute text does.
        /// </summary>
        [Column("Offset-PurlinThk")]
        public double? Offset_PurlinThk { get; set; }

        [Column("Offset-CleatThk")]
        public double? Offset_CleatThk { get; set; }

        public double? CleatThk { get; set; }

        public double? CleatLength { get; set; }

        public float? CleatOff { get; set; }

        public double? BeamEndDist { get; set; }

        public double? BoltDia { get; set; }

        /// <summary>
        /// The slash in this column name becomes an underscore in the property name.
        /// </summary>
        [Column("GaugeLine/BackMark-AlongPurlin")]
        public double? GaugeLine_BackMark_AlongPurlin { get; set; }

        /// <summary>
        /// Bolt row and column counts are nullable shorts, while their spacings are doubles.
        /// </summary>
        [Column("NoofBoltRows-FB")]
        public short? NoofBoltRows_FB { get; set; }

        [Column("RowCenters-FB")]
        public double? RowCenters_FB { get; set; }

        /// <summary>
        /// These two columns give an added number of rows and their spacing for the FB side, next
        /// to the base count and spacing above.
        /// </summary>
        [Column("AddNoofBoltRows-FB")]
        public short? AddNoofBoltRows_FB { get; set; }

        [Column("AddRowCenters-FB")]
        public double? AddRowCenters_FB { get; set; }

        [Column("NoofBoltColumn-FB")]
        public short? NoofBoltColumn_FB { get; set; }

        [Column("ColumnCenters-FB")]
        public double? ColumnCenters_FB { get; set; }

        [Column("HoleTolerance-FB")]
        public double? HoleTolerance_FB { get; set; }

        [Column("GaugeLine/BackMark-Leg")]
        public double? GaugeLine_BackMark_Leg { get; set; }

        /// <summary>
        /// The Main side has row count, spacing and tolerance, but no column count or extra rows.
        /// </summary>
        [Column("NoofBoltRows-Main")]
        public short? NoofBoltRows_Main { get; set; }

        [Column("RowCenters-Main")]
        public double? RowCenters_Main { get; set; }

        [Column("HoleTolerance-Main")]
        public double? HoleTolerance_Main { get; set; }

        public double? WeldSize { get; set; }

        public short? WeldType { get; set; }

        public double? SlotLength { get; set; }

        [StringLength(50)]
        public string? CommodityName { get; set; }

        /// <summary>
        /// These two flags are plain bools, so they cannot be null, while the assembly names next
        /// to them are nullable strings of up to 255 characters.
        /// </summary>
        [Column("Bolt Assy Std Main")]
        public bool Bolt_Assy_Std_Main { get; set; }

        /// <summary>
        /// Spaces and brackets in the column name become underscores, which gives the double
        /// underscore in the property name.
        /// </summary>
        [Column("Bolt Assembly (Main Member)")]
        [StringLength(255)]
        public string? Bolt_Assembly__Main_Member_ { get; set; }

        [Column("Bolt Assy Std Secondary")]
        public bool Bolt_Assy_Std_Secondary { get; set; }

        [Column("Bolt Assembly (Secondary Member)")]
        [StringLength(255)]
        public string? Bolt_Assembly__Secondary_Member_ { get; set; }

        /// <summary>
        /// Note has no [StringLength], so no length cap is set here, unlike Note in
        /// UK_ALDEREL_ColdRolled_Sections.
        /// </summary>
        public string? Note { get; set; }

    }
}
