/*
 * Maps a DetViewDimStrategyNew row with a run name, owner text and two optional integers, plus two
 * collections: the DetViewDimStrategyItem entities and the DetViewRequest entities linked to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetViewDimStrategyNew")]
    public class DetViewDimStrategyNew
    {
        public DetViewDimStrategyNew()
        {
            // Both sets start empty, so neither navigation is null on a new object.
            DetViewDimStrategyItems = new HashSet<DetViewDimStrategyItem>();
            DetViewRequests = new HashSet<DetViewRequest>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
        public int? OneChainPerBoltDiam { get; set; }
        public int? Items { get; set; }

        public virtual ICollection<DetViewDimStrategyItem> DetViewDimStrategyItems { get; set; }
        public virtual ICollection<DetViewRequest> DetViewRequests { get; set; }
    }
}
