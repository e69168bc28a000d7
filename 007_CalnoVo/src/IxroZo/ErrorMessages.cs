using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.IxroZo
{
    /// <summary>
    /// One error message text, filed under an error class and an error type.
    /// </summary>
    public class ErrorMessages
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ErrorNumber { get; set; }

        [StringLength(8)]
        public string ErrorClass { get; set; }

        [StringLength(3)]
        public string ErrorType { get; set; }

        [StringLength(255)]
        public string ErrorMessage { get; set; }
    }
}
