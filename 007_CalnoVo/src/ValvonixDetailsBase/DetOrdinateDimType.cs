/*
 * Maps one ordinate dimension type with a run name of up to 255 characters, optional Reference,
 * Position and bitmap numbers, and an owner text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetOrdinateDimType")]
    public class DetOrdinateDimType
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(255)]
        public string RunName { get; set; }
        /// <summary>
        /// These are plain integers with no navigation property, so loading a row brings in no
        /// related rows.
        /// </summary>
        public Nullable<int> Reference { get; set; }
        public Nullable<int> Position { get; set; }
        public Nullable<int> BitmapId { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
