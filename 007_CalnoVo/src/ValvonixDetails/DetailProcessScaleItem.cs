/*
 * Maps one request value of a DetailProcessScale, holding an integer DetProcScaleId and a
 * navigation to the owning scale.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    /// <summary>
    /// The table name is set explicitly and differs from the class name, so renaming the class
    /// leaves the mapped table unchanged.
    /// </summary>
    [Table("DetailProcessScalesItem")]
    public class DetailProcessScaleItem
    {

        public DetailProcessScaleItem()
        {
        }

        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        public double? Request { get; set; }

        public int? DetProcScaleId { get; set; }

        public virtual DetailProcessScale DetailProcessScale { get; set; }
    }
}
