/*
 * Maps NumberingPrefix rows, which tie a model role and an object type to three prefix strings,
 * for single, main and preliminary parts, plus an optional profile and subtype. The application
 * supplies the key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("NumberingPrefix")]
    public partial class NumberingPrefix
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string ModelRole { get; set; }

        public int? ObjectType { get; set; }

        [StringLength(50)]
        public string ValueSinglePart { get; set; }

        [StringLength(50)]
        public string ValueMainPart { get; set; }

        [StringLength(50)]
        public string ValuePreliminaryPart { get; set; }

        public int? Profile { get; set; }

        [StringLength(50)]
        public string ProfileSubtype { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// The 1 suffix is needed because a string property named ModelRole already exists, and one
        /// class cannot hold two members of that name; it is virtual so EF can lazy-load it.
        /// </summary>
        public virtual ModelRole ModelRole1 { get; set; }

        public virtual ObjectType ObjectType1 { get; set; }
    }
}
