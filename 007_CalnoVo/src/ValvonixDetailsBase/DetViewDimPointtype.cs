/*
 * Maps one view dimension point type with a run name and a description of up to 100 characters
 * each, an optional bitmap ID and an owner text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetViewDimPointtype")]
    public class DetViewDimPointtype
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(100)]
        public string RunName { get; set; }
        [StringLength(100)]
        public string Description { get; set; }
        public Nullable<int> BitmapId { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
