/*
 * Entity with caller-assigned int keys that holds a run name, a start string, an optional numeric
 * range, an initial string, an owner text and a set of characters to exclude.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    [Table("GridMultiLang")]
    public partial class GridMultiLang
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        [StringLength(50)]
        public string Start { get; set; }
        public int? Range { get; set; }
        [StringLength(50)]
        public string Initial { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
        /// <summary>
        /// This column allows up to 255 characters, while the column of the same name in
        /// IncrementalCounter allows only 50.
        /// </summary>
        [StringLength(255)]
        public string CharsToBeExcluded { get; set; }
    }
}
