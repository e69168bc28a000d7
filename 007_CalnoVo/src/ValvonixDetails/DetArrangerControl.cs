/*
 * Maps rows of the DetArrangerControl table, each holding one arranger configuration. A row has a
 * caller-assigned key, a run name, five nullable integer settings, an owner text, an item count
 * and sixteen numbered groups of angle, preferred distance and maximum distance. Every setting is
 * nullable, so a NULL column arrives as null rather than zero. The numbered groups are separate
 * columns, not a child collection, so reading them in a loop means addressing each suffixed
 * property by name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetArrangerControl")]
    public class DetArrangerControl
    {

        public DetArrangerControl()
        {
        }

        /// <summary>
        /// The database generates no value here, so the caller must assign Key before saving.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// StringLength limits RunName to 64 characters for validation and column sizing, while the
        /// annotation type tables allow 70.
        /// </summary>
        [StringLength(64)]
        public string RunName { get; set; }

        public int? UseBasePositionOnFailure { get; set; }

        public int? TerminateOnFirstFit { get; set; }

        public int? ArrangeGlobally { get; set; }

        public int? AllowOppositeAngles { get; set; }

        public int? ArrangeInCentre { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// A C# identifier cannot contain spaces, so Column maps this underscored property onto the
        /// spaced column name, and renaming the property leaves the column binding intact.
        /// </summary>
        [Column("Number Of Items")]
        public int? Number_Of_Items { get; set; }

        /// <summary>
        /// This is the first of sixteen Angle, PreferredDistance and MaxDistance triples, and each
        /// triple shares its suffix: Angle3 goes with PreferredDistance3 and MaxDistance3.
        /// </summary>
        public double? Angle1 { get; set; }

        public double? PreferredDistance1 { get; set; }

        public double? MaxDistance1 { get; set; }

        public double? Angle2 { get; set; }

        public double? PreferredDistance2 { get; set; }

        public double? MaxDistance2 { get; set; }

        public double? Angle3 { get; set; }

        public double? PreferredDistance3 { get; set; }

        public double? MaxDistance3 { get; set; }

        public double? Angle4 { get; set; }

        public double? PreferredDistance4 { get; set; }

        public double? MaxDistance4 { get; set; }

        public double? Angle5 { get; set; }

        public double? PreferredDistance5 { get; set; }

        public double? MaxDistance5 { get; set; }

        public double? Angle6 { get; set; }

        public double? PreferredDistance6 { get; set; }

        public double? MaxDistance6 { get; set; }

        public double? Angle7 { get; set; }

        public double? PreferredDistance7 { get; set; }

        public double? MaxDistance7 { get; set; }

        public double? Angle8 { get; set; }

        public double? PreferredDistance8 { get; set; }

        public double? MaxDistance8 { get; set; }

        public double? Angle9 { get; set; }

        public double? PreferredDistance9 { get; set; }

        public double? MaxDistance9 { get; set; }

        public double? Angle10 { get; set; }

        public double? PreferredDistance10 { get; set; }

        public double? MaxDistance10 { get; set; }

        public double? Angle11 { get; set; }

        public double? PreferredDistance11 { get; set; }

        public double? MaxDistance11 { get; set; }

        public double? Angle12 { get; set; }

        public double? PreferredDistance12 { get; set; }

        public double? MaxDistance12 { get; set; }

        public double? Angle13 { get; set; }

        public double? PreferredDistance13 { get; set; }

        public double? MaxDistance13 { get; set; }

        public double? Angle14 { get; set; }

        public double? PreferredDistance14 { get; set; }

        public double? MaxDistance14 { get; set; }

        public double? Angle15 { get; set; }

        public double? PreferredDistance15 { get; set; }

        public double? MaxDistance15 { get; set; }

        /// <summary>
        /// Sixteen is the highest suffix, so a seventeenth group would need new properties and
        /// matching table columns.
        /// </summary>
        public double? Angle16 { get; set; }

        public double? PreferredDistance16 { get; set; }

        public double? MaxDistance16 { get; set; }
    }
}
