/*
 * Entity holding an application-set short key and a nullable run name of up to 64 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace CalnoVo.ValvonixRules
{
    public class RULE_FlatBracing3_HeightPlate2
    {
        /// <summary>
        /// Values outside the short range cannot be stored in this key.
        /// </summary>
        [Key,DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key{get;set;}
        [StringLength(64)]
        public string? RunName{get;set;}
    }
}
