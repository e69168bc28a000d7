/*
 * Holds one row of trimmer connection rule settings, keyed by Country_Standard, with every text
 * column capped at 50 characters. Dimensions use double?, switches use non-nullable bool, and text
 * settings use string. Fields are grouped by part (cleat, alternate cleat, special part, formed
 * end, pack plate, NS pack plate) and by bolt and weld details. There is no behavior: the
 * attributes alone describe mapping and validation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Unlike the accessories class, flags here are plain bool. A new instance therefore has every
    /// flag false and cannot represent an unset flag, while numeric fields stay nullable.
    /// </summary>
    public class UK2_DFT_TrimmerConnection
    {
        /// <summary>
        /// KEY is not the primary key, since only Country_Standard is, and nothing here makes this
        /// column unique.
        /// </summary>
        [StringLength(50)]
        public string KEY { get; set; }

        /// <summary>
        /// Column maps the slash-named stored column onto a legal identifier. The key is capped at
        /// 50 characters here, against 255 in the accessories class.
        /// </summary>
        [Key]
        [Column("Country/Standard")]
        [StringLength(50)]
        public string Country_Standard { get; set; } = null!;

        [StringLength(50)]
        public string SecEndSetout { get; set; }

        /// <summary>
        /// Clearance and EndDist are double? rather than float?, so they keep about 15 to 17
        /// significant digits, and null means no value was given.
        /// </summary>
        public double? Clearance { get; set; }

        public double? EndDist { get; set; }

        /// <summary>
        /// The UseCSKBoltMain, UseCSKBoltSec and UseRCR switches are non-nullable, so an object
        /// built without setting them reads false.
        /// </summary>
        public bool UseCSKBoltMain { get; set; }

        public bool UseCSKBoltSec { get; set; }

        public bool UseRCR { get; set; }

        public double? VerticalBackMark { get; set; }

        [StringLength(50)]
        public string AutoFormDirection { get; set; }

        [StringLength(50)]
        public string BoltArrangement { get; set; }

        /// <summary>
        /// These two values are stored as text, while FixingBoltDiameter and FixingBoltCentres
        /// further down are double?, so they need parsing before any arithmetic.
        /// </summary>
        [StringLength(50)]
        public string TypePBoltDiameter { get; set; }

        [StringLength(50)]
        public string TypePBoltCentres { get; set; }

        public int? TypeWNumberOfBolts { get; set; }

        /// <summary>
        /// The fields ending in 2 repeat SecEndSetout, Clearance, EndDist and UseCSKBoltSec as a
        /// second, independent set.
        /// </summary>
        [StringLength(50)]
        public string SecEndSetout2 { get; set; }

        public double? Clearance2 { get; set; }

        public double? EndDist2 { get; set; }

        public bool UseCSKBoltSec2 { get; set; }

        [StringLength(50)]
        public string FixingBoltType { get; set; }

        [StringLength(50)]
        public string FixingBoltGrade { get; set; }

        public double? FixingBoltLength { get; set; }

        /// <summary>
        /// The HPlate values are four independent dimensions and none is checked against another
        /// here, so a hole diameter larger than the width is accepted.
        /// </summary>
        public double? HPlateThickness { get; set; }

        public double? HPlateWidth { get; set; }

        public double? HPlateEndDistance { get; set; }

        public double? HPlateHoleDia { get; set; }

        [StringLength(50)]
        public string CleatPrefix { get; set; }

        [StringLength(50)]
        public string PackPlatePrefix { get; set; }

        [StringLength(50)]
        public string Lot_Phase { get; set; }

        /// <summary>
        /// Each part block (cleat, special part, formed end, pack plate, NS pack plate and the
        /// alternate cleat further down) has the same six text fields: Material, Coating, Name,
        /// Commodity, ModelRole and Others.
        /// </summary>
        [StringLength(50)]
        public string CleatMaterial { get; set; }

        [StringLength(50)]
        public string CleatCoating { get; set; }

        [StringLength(50)]
        public string CleatName { get; set; }

        [StringLength(50)]
        public string CleatCommodity { get; set; }

        [StringLength(50)]
        public string CleatModelRole { get; set; }

        [StringLength(50)]
        public string CleatOthers { get; set; }

        [StringLength(50)]
        public string SpecialPartMaterial { get; set; }

        [StringLength(50)]
        public string SpecialPartCoating { get; set; }

        [StringLength(50)]
        public string SpecialPartName { get; set; }

        [StringLength(50)]
        public string SpecialPartCommodity { get; set; }

        [StringLength(50)]
        public string SpecialPartModelRole { get; set; }

        [StringLength(50)]
        public string SpecialPartOthers { get; set; }

        [StringLength(50)]
        public string FormedEndMaterial { get; set; }

        [StringLength(50)]
        public string FormedEndCoating { get; set; }

        [StringLength(50)]
        public string FormedEndName { get; set; }

        [StringLength(50)]
        public string FormedEndCommodity { get; set; }

        [StringLength(50)]
        public string FormedEndModelRole { get; set; }

        [StringLength(50)]
        public string FormedEndOthers { get; set; }

        [StringLength(50)]
        public string PackPlateMaterial { get; set; }

        [StringLength(50)]
        public string PackPlateCoating { get; set; }

        [StringLength(50)]
        public string PackPlateName { get; set; }

        [StringLength(50)]
        public string PackPlateCommodity { get; set; }

        [StringLength(50)]
        public string PackPlateModelRole { get; set; }

        [StringLength(50)]
        public string PackPlateOthers { get; set; }

        /// <summary>
        /// EndDist_Base is text, unlike the double? EndDist above.
        /// </summary>
        [StringLength(50)]
        public string EndDist_Base { get; set; }

        /// <summary>
        /// BoltType through BoltModelRole form the main bolt group. BoltFixingAssembly,
        /// BoltFixingCoating and BoltFixingModelRole further down form a partial second set with no
        /// type or grade of its own.
        /// </summary>
        [StringLength(50)]
        public string BoltType { get; set; }

        [StringLength(50)]
        public string BoltGrade { get; set; }

        [StringLength(50)]
        public string BoltAssembly { get; set; }

        [StringLength(50)]
        public string BoltCoating { get; set; }

        [StringLength(50)]
        public string BoltModelRole { get; set; }

        [StringLength(50)]
        public string NSPackPlateMaterial { get; set; }

        [StringLength(50)]
        public string NSPackPlateCoating { get; set; }

        [StringLength(50)]
        public string NSPackPlateName { get; set; }

        [StringLength(50)]
        public string NSPackPlateCommodity { get; set; }

        [StringLength(50)]
        public string NSPackPlateModelRole { get; set; }

        [StringLength(50)]
        public string NSPackPlateOthers { get; set; }

        /// <summary>
        /// The UW_ and LW_ prefixes mark two parallel weld groups. Unlike the accessories class,
        /// type, surface shape and preparation are text here, and the size field is called
        /// Thickness.
        /// </summary>
        [StringLength(50)]
        public string UW_WeldType { get; set; }

        [StringLength(50)]
        public string UW_SurfaceShape { get; set; }

        [StringLength(50)]
        public string UW_WeldPreparation { get; set; }

        public double? UW_Thickness { get; set; }

        [StringLength(50)]
        public string LW_WeldType { get; set; }

        [StringLength(50)]
        public string LW_SurfaceShape { get; set; }

        [StringLength(50)]
        public string LW_WeldPreparation { get; set; }

        public double? LW_Thickness { get; set; }

        public double? LW_DistFromUpper { get; set; }

        [StringLength(50)]
        public string WeldLocation { get; set; }

        public double? WeldSingleLength { get; set; }

        /// <summary>
        /// WeldContinuous stays a nullable int while the flags around it are bool.
        /// </summary>
        public int? WeldContinuous { get; set; }

        [StringLength(50)]
        public string WeldText { get; set; }

        /// <summary>
        /// There are seven inversion flags: a Main and Sec pair, numbered pairs 1 and 2, and a
        /// single BoltInvert. Each defaults to false, and none depends on another here.
        /// </summary>
        public bool BoltInvertMain { get; set; }

        public bool BoltInvertSec { get; set; }

        public bool BoltInvertMain1 { get; set; }

        public bool BoltInvertSec1 { get; set; }

        public bool BoltInvertMain2 { get; set; }

        public bool BoltInvertSec2 { get; set; }

        public bool BoltInvert { get; set; }

        public double? FixingBoltDiameter { get; set; }

        public double? FixingBoltCentres { get; set; }

        public double? BackMark { get; set; }

        /// <summary>
        /// StandardCleat is a bool stored separately from TrimmerCleatClass and TrimmerCleatSize,
        /// and nothing here ties them together.
        /// </summary>
        public bool StandardCleat { get; set; }

        [StringLength(50)]
        public string TrimmerCleatClass { get; set; }

        [StringLength(50)]
        public string TrimmerCleatSize { get; set; }

        public double? EdgeDistance { get; set; }

        public bool SwapCleatSide { get; set; }

        public bool SwapCleatOrient { get; set; }

        /// <summary>
        /// The alternate cleat block repeats the cleat fields with an Alt infix and the same
        /// 50-character limits.
        /// </summary>
        [StringLength(50)]
        public string CleatAltMaterial { get; set; }

        [StringLength(50)]
        public string CleatAltCoating { get; set; }

        [StringLength(50)]
        public string CleatAltName { get; set; }

        [StringLength(50)]
        public string CleatAltCommodity { get; set; }
        [StringLength(50)]
        public string CleatAltModelRole { get; set; }

        [StringLength(50)]
        public string CleatAltOthers { get; set; }

        [StringLength(50)]
        public string BoltFixingAssembly { get; set; }

        [StringLength(50)]
        public string BoltFixingCoating { get; set; }

        [StringLength(50)]
        public string BoltFixingModelRole { get; set; }

        /// <summary>
        /// EdgeDistanceTop and EdgeDistanceBottom sit alongside the single EdgeDistance above. All
        /// three are separate nullable columns with no derivation between them.
        /// </summary>
        public double? EdgeDistanceTop { get; set; }

        public double? EdgeDistanceBottom { get; set; }

        public double? OffsetCleat { get; set; }

        /// <summary>
        /// BackMarkMain and BackMarkSecondary are stored alongside BackMark and VerticalBackMark as
        /// separate columns, and none is computed from another.
        /// </summary>
        public double? BackMarkMain { get; set; }

        public double? BackMarkSecondary { get; set; }

        /// <summary>
        /// The base cleat class and size are a separate pair from TrimmerCleatClass and
        /// TrimmerCleatSize, each limited to 50 characters.
        /// </summary>
        [StringLength(50)]
        public string TrimmerBaseCleatClass { get; set; }

        [StringLength(50)]
        public string TrimmerBaseCleatSize { get; set; }
    }
}
