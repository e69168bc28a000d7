/*
 * Maps one qualifier filter that is keyed by a string of up to 64 characters rather than a number,
 * with a script text of unbounded length and an optional ForceEvaluateForUpdateCheck integer.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetObjQualifierFilter")]
    public class DetObjQualifierFilter
    {
        /// <summary>
        /// A string key is not generated, so each filter needs a unique key set before it is saved.
        /// </summary>
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        public Nullable<int> ForceEvaluateForUpdateCheck { get; set; }
        public string Script { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
