/*
 * Pairs a caller-assigned integer key with an optional name of at most 64 characters; it holds
 * data only and computes nothing.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_HaunchPlateFlange_FlangeShape
	{
		public RULE_HaunchPlateFlange_FlangeShape() { }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string? RunName { get; set; }
	}
}
