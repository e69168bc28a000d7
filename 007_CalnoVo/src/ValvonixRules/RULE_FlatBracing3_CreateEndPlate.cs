/*
 * Entity whose key is a short, so every key must fit between -32768 and 32767.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace CalnoVo.ValvonixRules
{
    public class RULE_FlatBracing3_CreateEndPlate
    {
        /// <summary>
        /// The application supplies this value, and the database assigns none.
        /// </summary>
        [Key,DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key{get;set;}
        [StringLength(64)]
        public string? RunName{get;set;}
    }
}
