/*
 * Holds one row of an asymmetric end-plate inner-bolt rule table as a plain data class made only
 * of auto-properties. Its annotations mark a caller-assigned primary key, cap the text lengths,
 * and map hyphenated column names onto underscore property names. Every numeric value is nullable,
 * so a row may leave any of them empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
	public class RULE_EndPlateInnerBoltsExt_Asym
	{
		/// <summary>
		/// The key is not database-generated, so each inserted row needs a unique short key chosen
		/// by the caller.
		/// </summary>
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public short Key { get; set; }

		[StringLength(50)]
		public string Comment { get; set; }

		[StringLength(128)]
		public string Section { get; set; }

		/// <summary>
		/// The column name "Tie-Beam" contains a hyphen, which C# cannot use in an identifier, so
		/// Column maps the property Tie_Beam back to it. Later hyphenated columns follow the same
		/// pattern.
		/// </summary>
		[Column("Tie-Beam")]
		[StringLength(128)]
		public string Tie_Beam { get; set; }

		/// <summary>
		/// N, Q and M are single-letter columns. With no Column attribute, each maps to a column of
		/// the same name.
		/// </summary>
		public double? N { get; set; }

		public double? Q { get; set; }

		public double? M { get; set; }

		/// <summary>
		/// Unlike the two-sided table, this one holds a single set of four Overdistance values and
		/// a single PlateThickness value.
		/// </summary>
		public double? Overdistance1 { get; set; }

		public double? Overdistance2 { get; set; }

		public double? Overdistance3 { get; set; }

		public double? Overdistance4 { get; set; }

		public double? PlateThickness { get; set; }

		public double? BoltDiameter { get; set; }

		/// <summary>
		/// Four numbered groups, 1 to 4, each hold Displacement, NmOfBolts and Distance in a -1 and
		/// a -2 variant.
		/// </summary>
		[Column("Displacement1-1")]
		public double? Displacement1_1 { get; set; }

		[Column("Displacement1-2")]
		public double? Displacement1_2 { get; set; }

		[Column("NmOfBolts1-1")]
		public short? NmOfBolts1_1 { get; set; }

		[Column("NmOfBolts1-2")]
		public short? NmOfBolts1_2 { get; set; }

		[Column("Distance1-1")]
		public double? Distance1_1 { get; set; }

		[Column("Distance1-2")]
		public double? Distance1_2 { get; set; }

		[Column("Displacement2-1")]
		public double? Displacement2_1 { get; set; }

		[Column("Displacement2-2")]
		public double? Displacement2_2 { get; set; }

		[Column("NmOfBolts2-1")]
		public short? NmOfBolts2_1 { get; set; }

		[Column("NmOfBolts2-2")]
		public short? NmOfBolts2_2 { get; set; }

		[Column("Distance2-1")]
		public double? Distance2_1 { get; set; }

		[Column("Distance2-2")]
		public double? Distance2_2 { get; set; }

		[Column("Displacement3-1")]
		public double? Displacement3_1 { get; set; }

		[Column("Displacement3-2")]
		public double? Displacement3_2 { get; set; }

		[Column("NmOfBolts3-1")]
		public short? NmOfBolts3_1 { get; set; }

		[Column("NmOfBolts3-2")]
		public short? NmOfBolts3_2 { get; set; }

		[Column("Distance3-1")]
		public double? Distance3_1 { get; set; }

		[Column("Distance3-2")]
		public double? Distance3_2 { get; set; }

		[Column("Displacement4-1")]
		public double? Displacement4_1 { get; set; }

		[Column("Displacement4-2")]
		public double? Displacement4_2 { get; set; }

		[Column("NmOfBolts4-1")]
		public short? NmOfBolts4_1 { get; set; }

		[Column("NmOfBolts4-2")]
		public short? NmOfBolts4_2 { get; set; }

		[Column("Distance4-1")]
		public double? Distance4_1 { get; set; }

		[Column("Distance4-2")]
		public double? Distance4_2 { get; set; }

		public double? PlateThickness1 { get; set; }

		public double? PlateSide { get; set; }

		/// <summary>
		/// GainPlate is stored as a nullable short, so it may be null or any value from -32768 to
		/// 32767.
		/// </summary>
		public short? GainPlate { get; set; }

		/// <summary>
		/// OwnerText is limited to 50 characters, the same as Comment.
		/// </summary>
		[StringLength(50)]
		public string OwnerText { get; set; }
	}
}
