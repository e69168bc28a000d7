/*
 * Maps one optional text size value under an integer key that the application assigns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    public class TextSize
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        /// <summary>
        /// C# forbids a member named like its class, so the property is TextSize1 and this
        /// attribute maps it to the TextSize column.
        /// </summary>
        [Column("TextSize")]
        public Nullable<double> TextSize1 { get; set; }
    }
}
