/*
 * Holds one row of parameters with its own short key, Section and Tie_Beam text, and nullable
 * numeric values including ChSide1, ChSide2, wx1 and wx2, where null stands for an empty column.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class RULE_FahnenBlechSchräg
    {
        /// <summary>
        /// Without database generation the caller must set Key before saving, or the default of 0
        /// is stored as the key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string Comment { get; set; }
        [StringLength(128)]
        public string Section { get; set; }
        /// <summary>
        /// Maps Tie_Beam onto the hyphenated column name Tie-Beam.
        /// </summary>
        [Column("Tie-Beam")]
        [StringLength(128)]
        public string Tie_Beam { get; set; }
        public Nullable<double> FlaIn { get; set; }
        public Nullable<double> FlaSide { get; set; }
        public Nullable<double> Blechdicke { get; set; }
        public Nullable<double> ChSide1 { get; set; }
        public Nullable<double> ChSide2 { get; set; }
        public Nullable<double> Durchmesser { get; set; }
        public Nullable<short> NmOfColumns { get; set; }
        public Nullable<short> NmOfRows { get; set; }
        public Nullable<double> DistanceBoltColumns { get; set; }
        public Nullable<double> RowDistance { get; set; }
        public Nullable<double> wx1 { get; set; }
        public Nullable<double> wx2 { get; set; }
        public Nullable<double> EndDistance { get; set; }
        /// <summary>
        /// OwnerText accepts at most 15 characters under StringLength validation.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
