/*
 * Maps Scale rows keyed by a string of up to 64 characters, with a nullable numeric value, a
 * drawing name and an imperial flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("Scale")]
    public class Scale
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        public double? Value { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        [StringLength(64)]
        public string Drawing { get; set; }

        /// <summary>
        /// This is not nullable, so the column always needs a value, and a property left unset
        /// saves as false.
        /// </summary>
        public bool Imperial { get; set; }
    }
}
