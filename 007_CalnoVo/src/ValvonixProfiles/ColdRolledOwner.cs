/*
 * Maps owners from the ColdRolledOwner table, keyed by the text OwnerID of up to 50 characters
 * rather than by the nullable KEY column.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
namespace CalnoVo.ValvonixProfiles;

[Table("ColdRolledOwner")]
public class ColdRolledOwner
{
    public int?   KEY       { get; set; }   //Nullable int column

    [Key]
    [StringLength(50)]
    public string OwnerID   { get; set; }   //pk

    [StringLength(50)]
    public string OwnerName { get; set; }
}
