/*
 * One error-type row, keyed by a code of at most three characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.IxroZo;
public class ErrorTypes
{
    [Key]
    [StringLength(3)]
    public string ErrorType { get; set; }

    [StringLength(50)]
    public string ErrorTypeDescription { get; set; }

    /// <summary>
    /// The database assigns this number on insert, and it is separate from the key.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ErrorTypeNumber { get; set; }
}
