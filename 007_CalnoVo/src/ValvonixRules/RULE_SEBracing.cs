using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// This is a bracing rule. It is the only table here with a short key, so a key must fit in a
    /// 16-bit signed range of -32768 to 32767.
    /// </summary>
    public class RULE_SEBracing
    {
        /*
         * Field                                Type            Unit
         * Key                                  Short           -
         * Comment                              varchar(128)    -
         * BracingType                          int             -
         * MemberType                           int             -
         * OtherSide                            int             -
         * MemberSplit                          int             -
         * Reverse                              int             -
         * SectionClass                         varchar(255)    -
         * SectionSize                          varchar(255)    -
         * BackToBack                           int             -
         * GapValue                             float           -
         * CounterCurrent                       int             -
         * ChangeLeg                            int             -
         * ModelRole                            varchar(50)     -
         * HeightInserted                       float           mm
         * LenghtInserted                       float           mm
         * Layout                               int             -
         * Length                               float           mm
         * Heigth                               float           mm
         * NumberOfFields                       int             -
         * FieldSize                            float           mm
         * OffsetFromTop                        float           mm
         * OffsetFromBottom                     float           mm
         * OffsetPerField                       float           mm
         * PositionToSystem                     int             -
         * PositionToSystemVert                 int             -
         * Offset1                              float           mm
         * Offset2                              float           mm
         * Offset3                              float           mm
         */
        [Key][DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        /// <summary>
        /// Key is caller-assigned and is not database generated. Duplicate values are rejected by
        /// the primary key.
        /// </summary>
        [StringLength(128)] public string? Comment { get; set; }
        /// <summary>
        /// BracingType, MemberType and the other int fields are coded options. The type does not
        /// limit their values, and null means unset.
        /// </summary>
        public int? BracingType { get; set; }
        public int? MemberType { get; set; }
        public int? OtherSide { get; set; }
        public int? MemberSplit { get; set; }
        public int? Reverse { get; set; }
        /// <summary>
        /// The section class and size allow 255 characters, longer than most names in these tables.
        /// </summary>
        [StringLength(255)] public string? SectionClass { get; set; }
        [StringLength(255)] public string? SectionSize { get; set; }
        public int? BackToBack { get; set; }
        /// <summary>
        /// GapValue is a double with no unit attached.
        /// </summary>
        public double? GapValue { get; set; }
        public int? CounterCurrent { get; set; }
        public int? ChangeLeg { get; set; }
        [StringLength(50)] public string? ModelRole { get; set; }
        public double? HeightInserted { get; set; }
        /// <summary>
        /// Without a Column attribute, the stored column is named exactly as this property.
        /// </summary>
        public double? LengthInserted { get; set; }
        public int? Layout { get; set; }
        public double? Length { get; set; }
        /// <summary>
        /// This property also maps to a column of its own exact name.
        /// </summary>
        public double? Height { get; set; }
        /// <summary>
        /// The field count is an int and FieldSize is a double. For example, 4 fields of 1500 mm
        /// cover 6000 mm before the top and bottom offsets.
        /// </summary>
        public int? NumberOfFields { get; set; }
        public double? FieldSize { get; set; }
        public double? OffsetFromTop { get; set; }
        public double? OffsetFromBottom { get; set; }
        public double? OffsetPerField { get; set; }
        public int? PositionToSystem { get; set; }
        public int? PositionToSystemVert { get; set; }
        /// <summary>
        /// Offset1 to Offset3 are independent nullable doubles. Any of them may be null.
        /// </summary>
        public double? Offset1 { get; set; }
        public double? Offset2 { get; set; }
        public double? Offset3 { get; set; }
    }
}
