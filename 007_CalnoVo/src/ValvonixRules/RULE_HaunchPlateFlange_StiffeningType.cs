/*
 * Same shape as RULE_HaunchPlateFlange_FlangeShape: a key the database does not generate, plus a
 * nullable RunName capped at 64 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
	public class RULE_HaunchPlateFlange_StiffeningType
	{
		public RULE_HaunchPlateFlange_StiffeningType() { }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string? RunName { get; set; }
	}
}
