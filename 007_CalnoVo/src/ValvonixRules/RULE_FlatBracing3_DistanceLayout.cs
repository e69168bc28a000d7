/*
 * Stores an application-assigned integer key beside an optional run name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace CalnoVo.ValvonixRules
{
    public class RULE_FlatBracing3_DistanceLayout
    {
        [Key,DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key{get;set;}
        /// <summary>
        /// Null is allowed, and validation rejects names longer than 64 characters.
        /// </summary>
        [StringLength(64)]
        public string? RunName{get;set;}
    }
}
