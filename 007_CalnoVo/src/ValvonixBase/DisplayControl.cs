/*
 * Entity with a caller-assigned int key, an optional control type and ten generic property slots:
 * five nullable ints and five strings of up to 50 characters each.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    [Table("DisplayControl")]
    public partial class DisplayControl
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        /// <summary>
        /// ControlType may be null. None of the Prop slots has a fixed meaning in this class, so
        /// what each one holds is up to the code that reads the row.
        /// </summary>
        public int? ControlType { get; set; }
        public int? Prop1 { get; set; }
        public int? Prop2 { get; set; }
        public int? Prop3 { get; set; }
        public int? Prop4 { get; set; }
        public int? Prop5 { get; set; }
        [StringLength(50)]
        public string Prop6 { get; set; }
        [StringLength(50)]
        public string Prop7 { get; set; }
        [StringLength(50)]
        public string Prop8 { get; set; }
        [StringLength(50)]
        public string Prop9 { get; set; }
        [StringLength(50)]
        public string Prop10 { get; set; }
    }
}
