/*
 * Describes one stored record of angle support-element settings as a plain property class.
 * [Column] names each stored column that contains spaces, hyphens or slashes, and [StringLength]
 * caps text at 50 or 254 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixRules
{
    public class RUS_AngleSuppEl
    {
        [StringLength(50)]
        public string KEY { set; get; }
        /// <summary>
        /// The key is Country/Standard, not the KEY property above. Each Country/Standard value
        /// therefore identifies one record, and KEY is an ordinary 50-character column.
        /// </summary>
        [Key]
        [Column("Country/Standard"),StringLength(50)]
        public string Country_Standard { get; set; }
        [Column("Cleat Size"),StringLength(50)]
        public string Cleat_Size { get; set; }
        [Column("Cleat Length")]
        public double? Cleat_Length { set; get; }
        [Column("Long Leg Side"), StringLength(50)]
        public string Long_Leg_Side { set; get; }
        [Column("Cleat Offset - Horizontal")]
        public double? Cleat_Offset___Horizontal { set; get; }
        [Column("Cleat Offset - Vertical")]
        public double? Cleat_Offset___Vertical { set; get; }
        /// <summary>
        /// Diameter, Norm, Material and Inverted have no Column attribute, so their column names
        /// are the property names themselves. Inverted is a non-nullable bool that is false until
        /// set.
        /// </summary>
        public double? Diameter { set; get; }
        [StringLength(50)]
        public string Norm { set; get; }
        [StringLength(50)]
        public string Material { set; get; }
        public bool Inverted { set; get; }
        [Column("SiteOrShop - Bolts"),StringLength(50)]
        public string SiteOrShop___Bolts { set; get; }
        [Column("No in X Dir")]
        public int? No_in_X_Dir { set; get; }
        [Column("Center in X Dir")]
        public double? Center_in_X_Dir { set; get; }
        [Column("Gauge Line")]
        public double? Gauge_Line { set; get; }
        [Column("No in Y Dir")]
        public int? No_in_Y_Dir { set; get; }
        [Column("Center in Y Dir")]
        public double? Center_in_Y_Dir { set; get; }
        [Column("Weld Size")]
        public double? Weld_Size { set; get; }
        [Column("SiteOrShop - Welds"), StringLength(50)]
        public string SiteOrShop___Welds { set; get; }
        [Column("Bolt Assembly"),StringLength(50)]
        public string Bolt_Assembly { set; get; }
        /// <summary>
        /// The cleat material, cleat coating and bolt coating fields allow 254 characters, while
        /// every other text field here is capped at 50.
        /// </summary>
        [Column("Cleat Material"),StringLength(254)]
        public string Cleat_Material { set; get; }
        [Column("Cleat Coating"),StringLength(254)]
        public string Cleat_Coating { get; set; }
        [Column("Bolt Coating"),StringLength(254)]
        public string Bolt_Coating { get; set; }
    }
}
