/*
 * Entity with caller-assigned int keys that stores a token, start and init strings, a range,
 * characters to exclude, a current counter value and an owner text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    [Table("IncrementalCounter")]
    public partial class IncrementalCounter
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(64)]
        public string Token { get; set; }
        [StringLength(50)]
        public string Start { get; set; }
        [StringLength(50)]
        public string Init { get; set; }
        public int? Range { get; set; }
        [StringLength(50)]
        public string CharsToBeExcluded { get; set; }
        /// <summary>
        /// Counter is nullable, so any code that increments it must handle a row whose counter has
        /// never been set.
        /// </summary>
        public int? Counter { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
