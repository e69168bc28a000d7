/*
 * Entity with caller-assigned int keys that stores an optional version number, a prefix and a
 * target database name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    public partial class INFOMergeRule
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        /// <summary>
        /// Version is a nullable double, so a rule may have no version at all.
        /// </summary>
        public double? Version { get; set; }
        [StringLength(50)]
        public string Prefix { get; set; }
        [StringLength(50)]
        public string TargetDB { get; set; }
    }
}
