/*
 * A single-column row whose key is a unit text of up to eight characters.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.IxroZo;
public class MenueLinearUnits
{
    [Key]
    [StringLength(8)]
    public string Units { get; set; }
}
