/*
 * Maps a rule row onto an entity holding plate, overlength, bolt and notch settings for a section
 * and tie beam, keyed by a short value that the caller assigns. Counts and reference choices are
 * short and most distances are double. Every property except Key is nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    public class RULE_Stirn_bue_Scia
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(50)]
        public string? Comment { get; set; }
        [StringLength(128)]
        public string? Section { get; set; }
        /// <summary>
        /// Column maps the hyphenated Tie-Beam column onto Tie_Beam, as RULE_Stiff_Seated_Beam_Conn
        /// does with the same 128-character limit.
        /// </summary>
        [Column("Tie-Beam")]
        [StringLength(128)]
        public string? Tie_Beam { get; set; }
        public short? PlateReference { get; set; }
        public double? Platethickness { get; set; }
        public double? Tolerance { get; set; }
        public double? UpperOverlength { get; set; }
        public double? LowerOverlength { get; set; }
        public double? LeftOverlength { get; set; }
        public double? RightOverlength { get; set; }
        public double? BoltDiameter { get; set; }
        public short? NmOfBolts { get; set; }
        public double? BoltDistance { get; set; }
        public double? DistanceBoltColumns { get; set; }
        public short? Reference { get; set; }
        /// <summary>
        /// Four numbered groups follow, each made of DistanceGroupN, RowDistanceN and NmGroupN. The
        /// number suffix is the only thing that links a group's three fields.
        /// </summary>
        public float? DistanceGroup1 { get; set; }
        public double? RowDistance1 { get; set; }
        public short? NmGroup1 { get; set; }
        public double? DistanceGroup2 { get; set; }
        public double? RowDistance2 { get; set; }
        public short? NmGroup2 { get; set; }
        public double? DistanceGroup3 { get; set; }
        public double? RowDistance3 { get; set; }
        public short? NmGroup3 { get; set; }
        public double? DistanceGroup4 { get; set; }
        public double? RowDistance4 { get; set; }
        public short? NmGroup4 { get; set; }
        public double? GeneralNotchDistance { get; set; }
        public double? InnerFlangeDistance { get; set; }
        public double? OuterFlangeDistance { get; set; }
        public short? BoltReference { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
    }
}
