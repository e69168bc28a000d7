/*
 * Holds one row of an asymmetric end-plate rule table as a plain data class with no behaviour of
 * its own, so values go in and out only through its auto-properties. Data annotations fix the
 * primary key, the maximum string lengths, and the column names that differ from the property
 * names. Every numeric column is nullable, so a row can leave any of these values empty. A mapper
 * or validator that reads these attributes ties the class to its table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
	public class RULE_EndEndPlate1_Asym
	{
		/// <summary>
		/// The database does not generate the key (DatabaseGeneratedOption.None), so the caller
		/// must supply a unique short value in the range -32768 to 32767 for each new row.
		/// </summary>
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public short Key { get; set; }

		/// <summary>
		/// StringLength(50) caps Comment at 50 characters, and validation that reads these
		/// annotations rejects a longer value.
		/// </summary>
		[StringLength(50)]
		public string Comment { get; set; }

		[StringLength(128)]
		public string Section { get; set; }

		/// <summary>
		/// A C# identifier cannot contain a hyphen, so the property uses an underscore and Column
		/// maps it to the hyphenated name. Every later Column attribute follows the same pattern,
		/// for example Overdistance1_1 maps to "Overdistance1-1".
		/// </summary>
		[Column("Tie-Beam")]
		[StringLength(128)]
		public string Tie_Beam { get; set; }

		[Column("Overdistance1-1")]
		public double? Overdistance1_1 { get; set; }

		[Column("Overdistance1-2")]
		public double? Overdistance1_2 { get; set; }

		[Column("Overdistance1-3")]
		public double? Overdistance1_3 { get; set; }

		[Column("Overdistance1-4")]
		public double? Overdistance1_4 { get; set; }

		/// <summary>
		/// PlateThickness1 has no Column attribute, so it maps to a column with the same name.
		/// </summary>
		public double? PlateThickness1 { get; set; }

		[Column("Overdistance2-1")]
		public double? Overdistance2_1 { get; set; }

		[Column("Overdistance2-2")]
		public double? Overdistance2_2 { get; set; }

		[Column("Overdistance2-3")]
		public double? Overdistance2_3 { get; set; }

		[Column("Overdistance2-4")]
		public double? Overdistance2_4 { get; set; }

		public double? PlateThickness2 { get; set; }

		public double? BoltDiameter { get; set; }

		/// <summary>
		/// Displacement, NmOfBolts and Distance repeat as four numbered groups, 1 to 4, each with a
		/// -1 and a -2 variant. Because they are nullable, a row can leave unused groups empty.
		/// </summary>
		[Column("Displacement1-1")]
		public double? Displacement1_1 { get; set; }

		[Column("Displacement1-2")]
		public double? Displacement1_2 { get; set; }

		/// <summary>
		/// Bolt counts are short?, so a count must fit in -32768 to 32767, and null means the row
		/// has no value.
		/// </summary>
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

		/// <summary>
		/// OwnerText has the same 50-character cap as Comment.
		/// </summary>
		[StringLength(50)]
		public string OwnerText { get; set; }
	}
}
