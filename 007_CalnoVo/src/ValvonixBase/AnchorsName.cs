/*
 * Maps the AnchorsName table, where each row carries its standard, material, diameter and owner,
 * plus six fixed slots of DIN, diameter, material and position values. It links to one
 * AnchorsClass, Set and Source through navigation properties, and AnchorsClass.AnchorsNames is the
 * collection on the other side of the class link.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("AnchorsName")]
    public partial class AnchorsName
    {
        /// <summary>
        /// ID is assigned by the application; the database does not generate it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        [StringLength(255)]
        public string? Standard { get; set; }
        public int? ClassID { get; set; }
        [StringLength(255)]
        public string? MaterialKey { get; set; }
        /// <summary>
        /// A non-nullable bool, so a newly constructed row starts with false.
        /// </summary>
        public bool Explodable { get; set; }
        [StringLength(15)]
        public string? Source { get; set; }
        public double? Diameter { get; set; }
        [StringLength(64)]
        public string? SetName { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
        public int? NumItems { get; set; }
        /// <summary>
        /// Slots 1 to 6 are separate columns, so supporting a seventh slot means adding columns to
        /// the table and properties here.
        /// </summary>
        [StringLength(32)]
        public string? DIN1 { get; set; }
        public double? Diameter1 { get; set; }
        [StringLength(16)]
        public string? Material1 { get; set; }
        public int? Position1 { get; set; }
        [StringLength(32)]
        public string? DIN2 { get; set; }
        public double? Diameter2 { get; set; }
        [StringLength(16)]
        public string? Material2 { get; set; }
        public int? Position2 { get; set; }
        [StringLength(32)]
        public string? DIN3 { get; set; }
        public double? Diameter3 { get; set; }
        [StringLength(16)]
        public string? Material3 { get; set; }
        public int? Position3 { get; set; }
        [StringLength(32)]
        public string? DIN4 { get; set; }
        public double? Diameter4 { get; set; }
        [StringLength(16)]
        public string? Material4 { get; set; }
        public int? Position4 { get; set; }
        [StringLength(32)]
        public string? DIN5 { get; set; }
        public double? Diameter5 { get; set; }
        [StringLength(16)]
        public string? Material5 { get; set; }
        public int? Position5 { get; set; }
        [StringLength(32)]
        public string? DIN6 { get; set; }
        public double? Diameter6 { get; set; }
        [StringLength(16)]
        public string? Material6 { get; set; }
        public int? Position6 { get; set; }

        public virtual AnchorsClass? AnchorsClass { get; set; }
        public virtual Set? Set { get; set; }
        /// <summary>
        /// Named Source1 because the string property Source already takes the name Source in this
        /// class.
        /// </summary>
        public virtual Source? Source1 { get; set; }
    }

}
