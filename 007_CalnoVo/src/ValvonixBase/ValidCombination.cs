/*
 * Holds one combination row of object type, subtype, Din, material, coating and note, each a
 * nullable string of up to 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    /// <summary>
    /// There is no Table attribute, so the table name comes from Entity Framework's convention.
    /// </summary>
    public class ValidCombination
    {
        /// <summary>
        /// A string key of up to 50 characters; it is never database-generated and must be unique.
        /// </summary>
        [Key]
        [StringLength(50)]
        public string Key { get; set; }

        [StringLength(50)]
        public string ObjType { get; set; }

        [StringLength(50)]
        public string SubType { get; set; }

        [StringLength(50)]
        public string Din { get; set; }

        [StringLength(50)]
        public string Material { get; set; }

        [StringLength(50)]
        public string Coating { get; set; }

        [StringLength(50)]
        public string Note { get; set; }
    }
}
