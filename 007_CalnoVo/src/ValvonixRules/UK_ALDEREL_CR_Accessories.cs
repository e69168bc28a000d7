/*
 * Entity Framework row type with an integer primary key supplied by the caller, nullable text
 * columns of up to 255 or 50 characters, and nullable float and int values. Any value column may
 * be null, so readers must check HasValue or handle a null string before use.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_CR_Accessories
    {
        /// <summary>
        /// The key is not generated by the database. Inserting a row whose KEY is already in use
        /// fails on the primary key, instead of a new value being assigned.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }
        [StringLength(255)]
        public string? TypeNameText { get; set; }
        [StringLength(255)]
        public string? SectionName { get; set; }
        [StringLength(255)]
        public string? Manufacturer { get; set; }
        public float? Height { get; set; }
        public float? Thickness { get; set; }
        public int? NoOfGaugeLinesWeb { get; set; }
        public float? GaugeLineWeb1 { get; set; }
        /// <summary>
        /// The column name holds a space and parentheses, which a C# identifier cannot contain. So
        /// the property carries an underscored name, and [Column] keeps the exact table name, which
        /// must match character for character.
        /// </summary>
        [Column("GaugeLineWeb2 (Centers)")]
        public float? GaugeLineWeb2__Centers_ { get; set; }
        public float? GaugeLineFlange1 { get; set; }
        public int? IsSideRailExist { get; set; }
        public int? IsPurlinExist { get; set; }
        public int? IsEavesExist { get; set; }
        [StringLength(50)]
        public string? Standard { get; set; }
        public int? Standard_RestraintLevel { get; set; }
        public int? Standard_NonRestraintLevel { get; set; }
        public int? DiagBraceandFixingBracketStd { get; set; }
    }
}
