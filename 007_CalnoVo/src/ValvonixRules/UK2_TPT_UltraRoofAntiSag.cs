/*
 * Holds one Ultra roof anti-sag rule row. It carries rafter and purlin identifiers, eaves brace
 * and restraint system types each with three optional user setting-out doubles, restraint types,
 * diagonal purlin brace sets and DPB fixing setting-out. Several properties map to column names
 * with hyphens or spaces, which cannot be C# identifiers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_UltraRoofAntiSag
    {
        /// <summary>
        /// KEY is a caller-supplied int key with no database generation.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }

        [StringLength(255)]
        public string FirstRafter { get; set; }

        [StringLength(255)]
        public string SecondRafter { get; set; }

        [StringLength(255)]
        public string Purlin { get; set; }

        [StringLength(255)]
        public string Type { get; set; }

        [StringLength(255)]
        public string EavesBraceType { get; set; }

        public double? EBSettingOut1User { get; set; }

        public double? EBSettingOut2User { get; set; }

        public double? EBSettingOut3User { get; set; }

        [StringLength(255)]
        public string EavesBracePosition { get; set; }

        public short? CounterFormedBolt { get; set; }

        [StringLength(255)]
        public string RestraintSysType { get; set; }

        public double? RSSettingOut1User { get; set; }

        public double? RSSettingOut2User { get; set; }

        public double? RSSettingOut3User { get; set; }

        /// <summary>
        /// The Column attribute binds this property to the hyphenated RestraintType-1 column;
        /// without the attribute, mapping would look for a column named RestraintType_1 instead.
        /// </summary>
        [StringLength(255)]
        [Column("RestraintType-1")]
        public string RestraintType_1 { get; set; }

        [StringLength(255)]
        public string PurlinTiePosition { get; set; }

        /// <summary>
        /// These property names gain a leading C because an identifier cannot start with a digit,
        /// while the attribute keeps the real spaced column name.
        /// </summary>
        [Column("1st set diagonal purlin braces")]
        public int? C1st_set_diagonal_purlin_braces { get; set; }

        [Column("2nd set diagonal purlin braces")]
        public int? C2nd_set_diagonal_purlin_braces { get; set; }

        [Column("3rd set diagonal purlin braces")]
        public int? C3rd_set_diagonal_purlin_braces { get; set; }

        [Column("4th set diagonal purlin braces")]
        public int? C4th_set_diagonal_purlin_braces { get; set; }

        [StringLength(255)]
        [Column("RestraintType-2")]
        public string RestraintType_2 { get; set; }

        [StringLength(255)]
        public string DPBFixingType { get; set; }

        /// <summary>
        /// Unlike the double setting-out values above, the DPB X and Y offsets are single-precision
        /// floats.
        /// </summary>
        [Column("DPBFixingSettingOut-X")]
        public float? DPBFixingSettingOut_X { get; set; }

        [Column("DPBFixingSettingOut-Y")]
        public float? DPBFixingSettingOut_Y { get; set; }
    }
}
