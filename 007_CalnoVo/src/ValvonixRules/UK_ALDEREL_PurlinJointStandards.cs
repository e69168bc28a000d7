/*
 * Maps one row of purlin joint standards, keyed by a SmallInt the application supplies. Each row
 * gathers one standard's settings: which cleat kinds apply, bolt sizes and tolerances, cut-backs,
 * pitches, row counts, sleeve and slot options, stay details and coatings. Numeric settings are
 * nullable, so an absent value reads as null. Every flag is a plain bool and needs a value in each
 * row. Column attributes carry the spaced and hyphenated database names behind the underscored
 * property names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixRules
{
    // ALDEREL — Purlin Joint Standards
    public class UK_ALDEREL_PurlinJointStandards
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 KEY { get; set; }                                              // SmallInt, PK

        [StringLength(50)]
        public string? Standard { get; set; }

        [StringLength(255)]
        public string? Notes { get; set; }

        /// <summary>
        /// The three IsSupplier/Plate/TeeCleatApplicable flags are independent bools, and nothing
        /// here stops more than one, or none, from being true.
        /// </summary>
        public bool IsSupplierCleatApplicable { get; set; }

        public bool IsPlateCleatApplicable { get; set; }

        public bool IsTeeCleatApplicable { get; set; }

        /// <summary>
        /// DefaultStdCleat is free text of up to 50 characters; this class does not check it
        /// against any other table.
        /// </summary>
        [StringLength(50)]
        public string? DefaultStdCleat { get; set; }

        public float? PurlinBoltDia { get; set; }

        public float? PurlinBoltHoleTol { get; set; }

        /// <summary>
        /// Hyphens in column names such as CutBack-Nor become underscores in the property names.
        /// </summary>
        [Column("CutBack-Nor")]
        public float? CutBack_Nor { get; set; }

        [Column("CutBack-FW")]
        public float? CutBack_FW { get; set; }

        [Column("CltHorPitch-Nor")]
        public float? CltHorPitch_Nor { get; set; }

        [Column("CltHorPitch-FW-Cleat")]
        public float? CltHorPitch_FW_Cleat { get; set; }

        [Column("CltHorPitch-FW-Purlin")]
        public float? CltHorPitch_FW_Purlin { get; set; }

        /// <summary>
        /// Row counts are nullable SmallInt values: one for the cleat, and one each for the STD,
        /// HEB and HIB sleeve variants.
        /// </summary>
        [Column("No of Rows - Clt")]
        public Int16? No_of_Rows___Clt { get; set; }

        [Column("No of Rows - Sleeve - STD")]
        public Int16? No_of_Rows___Sleeve___STD { get; set; }

        [Column("No of Rows - Sleeve - HEB")]
        public Int16? No_of_Rows___Sleeve___HEB { get; set; }

        [Column("No of Rows - Sleeve - HIB")]
        public Int16? No_of_Rows___Sleeve___HIB { get; set; }

        /// <summary>
        /// The spelling "midle" in the column name must stay as written to match the table column.
        /// </summary>
        [Column("Provide Additional midle bolt row at sleeve ends")]
        public bool Provide_Additional_midle_bolt_row_at_sleeve_ends { get; set; }

        [Column("Provide Dummy Holes on Purlin If Sleeve holes are less than Clt")]
        public bool Provide_Dummy_Holes_on_Purlin_If_Sleeve_holes_are_less_than_Clt { get; set; }

        [Column("No of Additional Bolt  Columns - Sleeve")]
        public Int16? No_of_Additional_Bolt__Columns___Sleeve { get; set; }

        /// <summary>
        /// The slash in C/C and the spaces around the hyphen each become an underscore, giving
        /// three in a row before Additional.
        /// </summary>
        [Column("C/C Dist - Additional")]
        public float? C_C_Dist___Additional { get; set; }

        [Column("SleeveEdge-Nor")]
        public float? SleeveEdge_Nor { get; set; }

        [Column("SleeveEdge-FW")]
        public float? SleeveEdge_FW { get; set; }

        [Column("Sleeve Orientation")]
        public float? Sleeve_Orientation { get; set; }

        [Column("Sleeve Thk (for Translation)")]
        public float? Sleeve_Thk__for_Translation_ { get; set; }

        [Column("Is Sleeve Translated")]
        public bool Is_Sleeve_Translated { get; set; }

        public float? SlotLength { get; set; }

        [Column("Slotted Parts")]
        [StringLength(50)]
        public string? Slotted_Parts { get; set; }

        /// <summary>
        /// Three separate IsSlotted flags cover purlin, cleat and sleeve, alongside the free-text
        /// Slotted_Parts column above.
        /// </summary>
        [Column("IsSlotted - Purlin")]
        public bool IsSlotted___Purlin { get; set; }

        [Column("IsSlotted - Cleat")]
        public bool IsSlotted___Cleat { get; set; }

        [Column("IsSlotted - Sleeve")]
        public bool IsSlotted___Sleeve { get; set; }

        [Column("Stay Profile")]
        [StringLength(50)]
        public string? Stay_Profile { get; set; }

        [Column("Stay Bolt Position on Purlin")]
        [StringLength(50)]
        public string? Stay_Bolt_Position_on_Purlin { get; set; }

        /// <summary>
        /// The comma and spaces in this long column name collapse into the double underscore in the
        /// property name.
        /// </summary>
        [Column("Provide Dummy Hole on Purlin against stay bolt, if no sleeve")]
        public bool Provide_Dummy_Hole_on_Purlin_against_stay_bolt__if_no_sleeve { get; set; }

        public float? BoltOnCleatDia { get; set; }

        public float? ProfileStep { get; set; }

        /// <summary>
        /// Stub_Profile allows up to 100 characters, longer than the 50-character profile columns
        /// Stay_Profile and DefaultStdCleat.
        /// </summary>
        [Column("Stub Profile")]
        [StringLength(100)]
        public string? Stub_Profile { get; set; }

        public float? GableEndEdge { get; set; }

        [Column("WeldOn Cleat Coating")]
        [StringLength(50)]
        public string? WeldOn_Cleat_Coating { get; set; }

        [Column("BoltOn Cleat Coating")]
        [StringLength(50)]
        public string? BoltOn_Cleat_Coating { get; set; }

        [Column("Unavailable Cleat Profile Key")]
        [StringLength(50)]
        public string? Unavailable_Cleat_Profile_Key { get; set; }

        /// <summary>
        /// Top and bottom reference axes are nullable SmallInt values, not floats like the
        /// dimensions around them.
        /// </summary>
        [Column("Top Reference Axis")]
        public Int16? Top_Reference_Axis { get; set; }

        [Column("Bottom Reference Axis")]
        public Int16? Bottom_Reference_Axis { get; set; }

        public float? BoltDia_PurlinSide { get; set; }

        public float? BoltDia_PlateSide { get; set; }

        public float? VerOff_StayPosPurlin { get; set; }

        public float? EndDistPurlin_StdSlot { get; set; }

        /// <summary>
        /// Stay_Origin_Offset is a plain bool rather than a float like the other offsets, so it
        /// holds a yes/no setting and cannot be null.
        /// </summary>
        [Column("Stay Origin Offset")]
        public bool Stay_Origin_Offset { get; set; }

        [Column("Joints Used")]
        [StringLength(50)]
        public string? Joints_Used { get; set; }

        [StringLength(50)]
        public string? Note { get; set; }

        [StringLength(50)]
        public string? Author { get; set; }
    }
}
