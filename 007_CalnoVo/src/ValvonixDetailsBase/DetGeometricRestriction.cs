/*
 * Maps one geometric restriction with a run name, an optional bitmap ID, a long description of up
 * to 255 characters and an owner text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    /// <summary>
    /// There is no Table attribute, so the table name follows the framework's naming convention.
    /// </summary>
    public class DetGeometricRestriction
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        public Nullable<int> BitmapId { get; set; }
        [StringLength(255)]
        public string LongDescription { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
