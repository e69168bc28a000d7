/*
 * Maps one row of a rule table to an object whose int key is assigned by the application, not the
 * database, and whose RunName holds at most 64 characters.
 */
namespace CalnoVo.ValvonixRules
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class RULE_TrimmerBaseCleatFoldedPlate_DistanceLayout
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }
    }
}
