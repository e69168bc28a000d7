/*
 * Maps one row of a rule table onto an entity whose properties cover angles, welds, bolts, slots,
 * stiffeners and gaps. Data annotations drive the mapping: Key marks the primary key, StringLength
 * caps text sizes, and Column binds properties to column names that are not valid C# identifiers.
 * Every property except Key is nullable, so a row may leave any setting empty, and code that reads
 * it must handle null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    public class RULE_Stiff_Seated_Beam_Conn
    {
        /// <summary>
        /// The database never generates this Int32 key (DatabaseGeneratedOption.None), so the
        /// caller must assign a unique value before inserting. A duplicate value collides with an
        /// existing row's primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int32 Key { get; set; }
        [StringLength(64)]
        public string? Comment { get; set; }
        [StringLength(128)]
        public string? Section { get; set; }
        /// <summary>
        /// The real column name contains a hyphen, so the property uses an underscore and Column
        /// supplies the name. Without the attribute the mapping would look for a column named
        /// Tie_Beam.
        /// </summary>
        [Column("Tie-Beam")]
        [StringLength(128)]
        public string? Tie_Beam { get; set; }
        [StringLength(50)]
        public string? BottomAngleType { get; set; }
        [StringLength(50)]
        public string? BottomAngleSize { get; set; }
        public Int32? UseUpperAngle { get; set; }
        [StringLength(64)]
        public string? TopAngleType { get; set; }
        [StringLength(50)]
        public string? TopAngleSize { get; set; }
        public Int32? OptionalClipAngle { get; set; }
        [StringLength(50)]
        public string? ClipAngleType { get; set; }
        [StringLength(50)]
        public string? ClipAngleSize { get; set; }
        public double? Gap_for_shortening { get; set; }
        /// <summary>
        /// The fields prefixed B_ here and T_ below form two sets with identical suffixes and
        /// types. The B_Slot and T_Slot fields further on pair up the same way.
        /// </summary>
        public Int32? B_WeldedAt { get; set; }
        public Int32? B_SiteWeldedAt { get; set; }
        public double? B_WeldThickness { get; set; }
        public double? B_Length { get; set; }
        public Int32? B_BoldSetOut { get; set; }
        public Int32? B_NumberOfRows { get; set; }
        public double? B_HorizontalDistance { get; set; }
        public double? B_EdgeDistance { get; set; }
        public double? B_VerticalDistance { get; set; }
        public Int32? T_WeldedAt { get; set; }
        public Int32? T_SiteWeldedAt { get; set; }
        public double? T_WeldThickness { get; set; }
        public double? T_Length { get; set; }
        public Int32? T_BoldSetOut { get; set; }
        public Int32? T_NumberOfRows { get; set; }
        public double? T_HorizontalDistance { get; set; }
        public double? T_EdgeDistance { get; set; }
        public double? T_VerticalDistance { get; set; }
        public Int32? C_OptionalClipAngle { get; set; }
        public double? C_DistanceFromTop { get; set; }
        public double? C_Length { get; set; }
        public Int32? C_SiteWeldedAt { get; set; }
        public double? C_WeldThickness { get; set; }
        public double? BoltsDiameter { get; set; }
        [StringLength(50)]
        public string? BoltsStandard { get; set; }
        [StringLength(50)]
        public string? BoltsMaterial { get; set; }
        [StringLength(50)]
        public string? BoltsSet { get; set; }
        public Int32? B_SlottedParts { get; set; }
        public Int32? B_SlotDirection { get; set; }
        public double? B_SlotLength { get; set; }
        public double? B_SlotOffset { get; set; }
        public Int32? T_SlottedParts { get; set; }
        public Int32? T_SlotDirection { get; set; }
        public double? T_SlotLength { get; set; }
        public double? T_SlotOffset { get; set; }
        public Int32? UseStiffInBottomAngle { get; set; }
        public double? Thickness { get; set; }
        public double? Projection1 { get; set; }
        public double? Projection2 { get; set; }
        /// <summary>
        /// Spaces in the column name require the Column attribute, and Width_for_stiffener below
        /// needs it for the same reason. Without it the mapping would expect Height_for_stiffener
        /// as the column name.
        /// </summary>
        [Column("Height for stiffener")]
        public double? Height_for_stiffener { get; set; }
        [Column("Width for stiffener")]
        public double? Width_for_stiffener { get; set; }
        public double? CornerFinish1 { get; set; }
        public double? CornerFinish2 { get; set; }
        /// <summary>
        /// The S_ group keeps its own thickness, length, width, height and projection values apart
        /// from the unprefixed Thickness and Projection fields above. Nothing in this class ties
        /// the two sets together.
        /// </summary>
        public double? S_PlateThickness { get; set; }
        public double? S_Length { get; set; }
        public double? S_Width { get; set; }
        public double? S_ThicknessStiffener { get; set; }
        public double? S_Height { get; set; }
        public double? S_Projection { get; set; }
        public Int32? S_CornerFinish { get; set; }
        public double? S_SizeOfCornerFinish { get; set; }
        public Int32? S_Type { get; set; }
        public Int32? LongLegSide { get; set; }
        public Int32? Gap_for_Angle_Choice { get; set; }
        public double? Bottom_Gap { get; set; }
        public double? Top_Gap { get; set; }
    }
}
