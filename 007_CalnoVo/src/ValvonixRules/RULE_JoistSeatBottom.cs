/*
 * Entity class mapping one row of a seat rule table through data annotations: an int key that the
 * caller assigns, string columns capped at 50 or 255 characters, and nullable double and int
 * columns. Unlike the beam rule class, no property uses [Column], so each property maps to a
 * column with the same name. Every value besides the key and the strings is nullable, so an unset
 * value stays null rather than becoming zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_JoistSeatBottom
    {
        /// <summary>
        /// The key is not generated by the database, so callers must give each row a unique int
        /// before inserting; if it is left unset, 0 is what gets sent.
        /// </summary>
        [Key][DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key {get;set;}

        /// <summary>
        /// Comment is the only string capped at 50 characters; every other string here allows 255.
        /// </summary>
        [StringLength(50)]
        public string Comment {get;set;}

        [StringLength(255)]
        public string MainMember {get;set;}

        public double? gapAtSecondary {get;set;}

        public double? gapAtMain {get;set;}

        public double? xyOffset {get;set;}

        public double? zOffset {get;set;}

        public double? seatRotation {get;set;}

        [StringLength(255)]
        public string seatProfileTypes {get;set;}

        [StringLength(255)]
        public string seatProfileSize {get;set;}

        /// <summary>
        /// The int? fields from here on hold numbers whose meaning this class does not define, so
        /// readers of a row must handle null as well as each number.
        /// </summary>
        public int? alignment {get;set;}

        public int? flipAngle {get;set;}

        public int? longLegSide {get;set;}

        public double? BoltsDiameter {get;set;}

        [StringLength(255)]
        public string BoltsStandard {get;set;}

        [StringLength(255)]
        public string BoltsMaterial {get;set;}

        [StringLength(255)]
        public string BoltsSet {get;set;}

        public int? connectionType {get;set;}

        public int? boltsLocation {get;set;}

        public int? invertBolts {get;set;}

        public int? slottedParts {get;set;}

        public double? slotOffset {get;set;}

        public double? slotLength {get;set;}

        public double? gripLengthIncrease {get;set;}

        public int? onGaugeLine {get;set;}

        public int? useJoistGauge {get;set;}

        public int? depthBy {get;set;}

        public double? intermediateDist {get;set;}

        public int? noBolts {get;set;}

        public double? horizontalOffset {get;set;}

        public double? length {get;set;}

        public double? totalDepth {get;set;}

        public double? edgeDist2 {get;set;}

        public double? edgeDist1 {get;set;}

        /// <summary>
        /// The createStiffener and createPlate flags are separate from the thickness and size
        /// columns after them, so a row can carry those sizes whatever the flag holds.
        /// </summary>
        public int? createStiffener {get;set;}

        public int? insideChamfer {get;set;}

        public double? stiffenerThickness {get;set;}

        public double? offset1 {get;set;}

        public double? offset2 {get;set;}

        public double? chamferSize {get;set;}

        public double? insideChamferSize {get;set;}

        public int? createPlate {get;set;}

        public double? plateThickness {get;set;}

        public double? edgeDist {get;set;}

        public double? plateLength {get;set;}

        public double? plateWidth {get;set;}

        public double? joistCutBack {get;set;}

        public int? location2 {get;set;}

        public int? location1 {get;set;}

        public double? thicknessAtSecondary {get;set;}

        public double? thicknessAtMain {get;set;}

        public double? thicknessStiffener {get;set;}

        public double? thicknessConnectionPlate {get;set;}
    }
}
