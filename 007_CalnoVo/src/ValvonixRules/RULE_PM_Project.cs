/*
 * Row type for one project connection rule, keyed by a short number that the inserting code
 * supplies instead of the database. Most properties reach column names containing spaces or
 * parentheses through Column attributes, and every value except Key is nullable. Alongside the
 * Section and Tie_Beam identifiers, it stores M, N and Q values, projections and corner finish,
 * four numbered web and flange bolt groups, and stiffener sizes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PM_Project
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string? Comment { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        /// <summary>
        /// As in RULE_PM_Diagonal, the hyphenated column name needs this attribute because the
        /// property name cannot contain a hyphen.
        /// </summary>
        [Column("Tie-Beam")]
        [StringLength(128)]
        public string? Tie_Beam { get; set; }

        /// <summary>
        /// The property name replaces each space or parenthesis of the column name with an
        /// underscore, so "M (kNm)" becomes M__kNm_. The unit is kept only in the column name, not
        /// in the type.
        /// </summary>
        [Column("M (kNm)")]
        public float? M__kNm_ { get; set; }

        [Column("N (kN)")]
        public float? N__kN_ { get; set; }

        [Column("Q (kN)")]
        public float? Q__kN_ { get; set; }

        [Column("Section coup beam")]
        [StringLength(50)]
        public string? Section_coup_beam { get; set; }

        [Column("Gap to flange")]
        public float? Gap_to_flange { get; set; }

        public float? Projection { get; set; }

        /// <summary>
        /// Stored as a short code and paired with the float in Value_of_corner below.
        /// </summary>
        [Column("Corner finish")]
        public short? Corner_finish { get; set; }

        [Column("Value of corner")]
        public float? Value_of_corner { get; set; }

        [Column("Weld on web")]
        public float? Weld_on_web { get; set; }

        [Column("Weld on flange")]
        public float? Weld_on_flange { get; set; }

        /// <summary>
        /// Four separate projections, one per side: top and bottom on the flange, right and left on
        /// the web.
        /// </summary>
        [Column("Proj flange top")]
        public float? Proj_flange_top { get; set; }

        [Column("Proj flange bottom")]
        public float? Proj_flange_bottom { get; set; }

        [Column("Proj web right")]
        public float? Proj_web_right { get; set; }

        [Column("Proj web left")]
        public float? Proj_web_left { get; set; }

        [Column("Plate thickness")]
        public float? Plate_thickness { get; set; }

        public float? Diameter { get; set; }

        [StringLength(15)]
        public string? DIN { get; set; }

        [StringLength(15)]
        public string? Material { get; set; }

        [StringLength(15)]
        public string? Set { get; set; }

        /// <summary>
        /// Bolt groups 1 to 4 each repeat the same six fields: offset, bolt count and bolt
        /// distance, once for the web and once for the flange, which makes 24 properties in all.
        /// </summary>
        [Column("Bolt offset web 1")]
        public float? Bolt_offset_web_1 { get; set; }

        [Column("Bolt offset flange 1")]
        public float? Bolt_offset_flange_1 { get; set; }

        [Column("Number Bolts web 1")]
        public short? Number_Bolts_web_1 { get; set; }

        [Column("Number Bolts flange 1")]
        public short? Number_Bolts_flange_1 { get; set; }

        [Column("Bolt dist web 1")]
        public float? Bolt_dist_web_1 { get; set; }

        [Column("Bolt dist flange 1")]
        public float? Bolt_dist_flange_1 { get; set; }

        [Column("Bolt offset web 2")]
        public float? Bolt_offset_web_2 { get; set; }

        [Column("Bolt offset flange 2")]
        public float? Bolt_offset_flange_2 { get; set; }

        [Column("Number Bolts web 2")]
        public short? Number_Bolts_web_2 { get; set; }

        [Column("Number Bolts flange 2")]
        public short? Number_Bolts_flange_2 { get; set; }

        [Column("Bolt dist web 2")]
        public float? Bolt_dist_web_2 { get; set; }

        [Column("Bolt dist flange 2")]
        public float? Bolt_dist_flange_2 { get; set; }

        [Column("Bolt offset web 3")]
        public float? Bolt_offset_web_3 { get; set; }

        [Column("Bolt offset flange 3")]
        public float? Bolt_offset_flange_3 { get; set; }

        [Column("Number Bolts web 3")]
        public short? Number_Bolts_web_3 { get; set; }

        [Column("Number Bolts flange 3")]
        public short? Number_Bolts_flange_3 { get; set; }

        [Column("Bolt dist web 3")]
        public float? Bolt_dist_web_3 { get; set; }

        [Column("Bolt dist flange 3")]
        public float? Bolt_dist_flange_3 { get; set; }

        [Column("Bolt offset web 4")]
        public float? Bolt_offset_web_4 { get; set; }

        [Column("Bolt offset flange 4")]
        public float? Bolt_offset_flange_4 { get; set; }

        [Column("Number Bolts web 4")]
        public short? Number_Bolts_web_4 { get; set; }

        [Column("Number Bolts flange 4")]
        public short? Number_Bolts_flange_4 { get; set; }

        [Column("Bolt dist web 4")]
        public float? Bolt_dist_web_4 { get; set; }

        [Column("Bolt dist flange 4")]
        public float? Bolt_dist_flange_4 { get; set; }

        /// <summary>
        /// A short value, stored with the stiffener thickness and weld thickness that follow.
        /// </summary>
        public short? Stiffener { get; set; }

        [Column("Stiff thickness")]
        public float? Stiff_thickness { get; set; }

        [Column("Stiff weld thickness")]
        public float? Stiff_weld_thickness { get; set; }

        /// <summary>
        /// Limited to 15 characters here, while RULE_PM_Diagonal allows 50 for its OwnerText.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }
    }
}
