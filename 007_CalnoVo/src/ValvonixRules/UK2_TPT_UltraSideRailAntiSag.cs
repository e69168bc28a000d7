/*
 * Maps one Ultra side rail anti-sag rule row. It holds column and purlin identifiers, strut and
 * design types, three user-defined setting-out floats, option flags, four design set counts and
 * support offsets.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_UltraSideRailAntiSag
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }

        [StringLength(255)]
        public string FirstCol { get; set; }

        [StringLength(255)]
        public string SecondCol { get; set; }

        [StringLength(255)]
        public string Purlin { get; set; }

        [StringLength(50)]
        public string Type { get; set; }

        /// <summary>
        /// Column attributes carry the spaced and dashed database names. Each space or dash becomes
        /// an underscore in the property, so "Setting Out 1 - User defined" turns " - " into three
        /// underscores in a row.
        /// </summary>
        [StringLength(255)]
        [Column("Strut Type")]
        public string Strut_Type { get; set; }

        [StringLength(255)]
        [Column("Design Type")]
        public string Design_Type { get; set; }

        [Column("Setting Out 1 - User defined")]
        public float? Setting_Out_1___User_defined { get; set; }

        [Column("Setting Out 2 - User defined")]
        public float? Setting_Out_2___User_defined { get; set; }

        [Column("Setting Out 3 - User defined")]
        public float? Setting_Out_3___User_defined { get; set; }

        /// <summary>
        /// These four bools are required columns, and an unset property saves as false.
        /// </summary>
        public bool UltraBeamCountersunkBolt { get; set; }

        [StringLength(255)]
        public string Strutboltpos { get; set; }

        public bool Siderailsupphang { get; set; }

        public bool Webstiffenercleat { get; set; }

        public bool Eavesbraceconn { get; set; }

        public int? DTFirstset { get; set; }

        public int? DTSecondset { get; set; }

        public int? DTThirdset { get; set; }

        public int? DTFourthset { get; set; }

        [StringLength(255)]
        public string SuppOffsetType { get; set; }

        public float? Supp1Offset { get; set; }

        public float? Supp2Offset { get; set; }
    }
}
