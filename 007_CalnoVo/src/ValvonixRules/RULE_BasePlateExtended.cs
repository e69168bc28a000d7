/*
 * Holds one row of a base-plate rule table: a short key plus nullable plate projections, bolt
 * layout, landing plate, anchor beam, stiffener and weld values. Data annotations describe the
 * table mapping: the key is marked as not generated by the database, text columns are capped at
 * 255 characters, and one property is mapped to a hyphenated column name. The class has no
 * behavior, and every column except the key is nullable, so a missing value reaches callers as
 * null rather than zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_BasePlateExtended
    {
        /// <summary>
        /// Because of DatabaseGeneratedOption.None, the key is never produced by the database, so
        /// code must set it before an insert. As a short it only spans -32768 to 32767, and two
        /// rows with the same value collide as primary keys.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(255)]
        public string? Comment { get; set; }

        /// <summary>
        /// A C# identifier cannot contain a hyphen, so the Column attribute maps Tie_Beam to the
        /// "Tie-Beam" column. Renaming the property keeps the mapping, but editing the attribute
        /// string changes which column is read.
        /// </summary>
        [StringLength(255)]
        [Column("Tie-Beam")]
        public string? Tie_Beam { get; set; }

        public double? BasePlateProjection1 { get; set; }

        public double? BasePlateProjection2 { get; set; }

        public double? BasePlateProjection3 { get; set; }

        public double? BasePlateProjection4 { get; set; }

        public double? BasePlateThickness { get; set; }

        /// <summary>
        /// Unlike the neighbouring double measures, TBasePlateShortening and BasePlateHorizontal
        /// are stored as integers, so they cannot hold fractional values.
        /// </summary>
        public int? TBasePlateShortening { get; set; }

        public int? BasePlateHorizontal { get; set; }

        public double? BoltsDiameter { get; set; }

        [StringLength(255)]
        public string? BoltsType { get; set; }

        [StringLength(255)]
        public string? BoltsGrade { get; set; }

        [StringLength(255)]
        public string? BoltsAssembly { get; set; }

        public int? NumberOfColumns { get; set; }

        public int? NumberOfRows { get; set; }

        public double? DistanceOfColumns { get; set; }

        public double? DistanceOfRows { get; set; }

        public double? Eccentricity { get; set; }

        public int? LandingPlate { get; set; }

        public double? Thickness { get; set; }

        public double? LandingPlateOverlength1 { get; set; }

        public double? LandingPlateOverlength2 { get; set; }

        public double? LandingPlateOverlength3 { get; set; }

        public double? LandingPlateOverlength4 { get; set; }

        public int? AnchorBeam { get; set; }

        [StringLength(255)]
        public string? AnchorBeamType { get; set; }

        [StringLength(255)]
        public string? AnchorBeamSection { get; set; }

        public double? LengthOfAnchorBeam { get; set; }

        public double? AnchorEccentricity { get; set; }

        public int? StiffnersFlange { get; set; }

        public double? StiffnersFlangeHeight { get; set; }

        public double? StiffnersFlangeWidth { get; set; }

        public double? ChamferFlangeHeight { get; set; }

        public double? ChamferFlangeWidth { get; set; }

        public double? StiffnersFlangeThickness { get; set; }

        public int? StiffnersWeb { get; set; }

        public double? StiffnersWebHeight { get; set; }

        public double? StiffnersWebWidth { get; set; }

        public double? ChamferWebHeight { get; set; }

        public double? ChamferWebWidth { get; set; }

        public int? ChamferWebFinish { get; set; }

        public double? ChamferWebSizeOfFinish { get; set; }

        public double? StiffnersWebThickness { get; set; }

        public double? WeldFlange { get; set; }

        public double? WeldWeb { get; set; }

        public double? WeldAnchorBeam { get; set; }

        public double? StiffenerWeld { get; set; }
    }
}
