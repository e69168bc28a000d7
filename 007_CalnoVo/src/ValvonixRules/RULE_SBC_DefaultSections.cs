using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Field               Type                    Description / Note
    /// Key                 int                     PRIMARY KEY	Unique identifier
    /// DefaultBottomAngle  varchar(64)             NULL	    Default bottom angle
    /// DefaultUpperAngle   varchar(64)             NULL        Default upper angle
    /// DefaultClipAngle    varchar(64)             NULL        Default clip angle
    /// </summary>
    public class RULE_SBC_DefaultSections
    {
        /// <summary>
        /// This key is supplied by the caller, because database generation is turned off. Two rows
        /// with the same key cannot both be stored.
        /// </summary>
        [Key][DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// The default angle names allow 64 characters, more than the 50 used by the section fields
        /// in the other rule tables.
        /// </summary>
        [StringLength(64)] public string? DefaultBottomAngle { get; set; }
        [StringLength(64)] public string? DefaultUpperAngle { get; set; }
        [StringLength(64)] public string? DefaultClipAngle { get; set; }
    }
}
