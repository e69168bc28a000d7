/*
 * Entity class mapping one row of a rule table through data annotations: a short key that the
 * caller assigns, text columns with length limits, and nullable numeric columns. Several
 * properties are bound with [Column] to database names that contain spaces, parentheses or a
 * slash. There is no logic here; the class only holds values for code that reads or writes the
 * table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_Ins_Conn_Beam
    {
        /// <summary>
        /// The database does not generate this key, so every new row needs a unique value set
        /// before saving, and as a short it tops out at 32767.
        /// </summary>
        [Key][DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key {get;set;}

        [StringLength(50)]
        public string Comment {get;set;}

        [StringLength(128)]
        public string Section {get;set;}

        /// <summary>
        /// The column names hold spaces and units in parentheses, which C# identifiers cannot
        /// contain, so each is bound to a property that uses underscores in their place.
        /// </summary>
        [Column("M (kNm)")]
        public float? M__kNm_ {get;set;}

        [Column("N (kN)")]
        public float? N__kN_ {get;set;}

        [Column("Q (kN)")]
        public float? Q__kN_ {get;set;}

        public double? Width {get;set;}

        public double? Heigth {get;set;}

        public short? Length {get;set;}

        public short? Side {get;set;}

        public double? ProjectSide {get;set;}

        public double? ProjectMiddle {get;set;}

        [Column("At start point")]
        public double? At_start_point {get;set;}

        [Column("Small distance")]
        public double? Small_distance {get;set;}

        [Column("Distance long")]
        public double? Distance_long {get;set;}

        [Column("Number in long")]
        public short? Number_in_long {get;set;}

        [Column("Start/End dist")]
        public double? Start_End_dist {get;set;}

        public double? Diameter {get;set;}

        [StringLength(50)]
        public string DIN {get;set;}

        [StringLength(50)]
        public string Material {get;set;}

        [Column("Length studs")]
        public double? Length_studs {get;set;}

        [Column("ProjectMiddle studs")]
        public double? ProjectMiddle_studs {get;set;}

        [StringLength(15)]
        public string OwnerText {get;set;}
    }
}
