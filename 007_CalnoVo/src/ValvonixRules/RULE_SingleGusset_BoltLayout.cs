/*
 * Maps a keyed row holding a run name of up to 64 characters and an owner text of up to 15. The
 * caller assigns the key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
  public class RULE_SingleGusset_BoltLayout
  {
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(64)]
    public string RunName { get; set; }

    [StringLength(15)]
    public string OwnerText { get; set; }
  }
}
