/*
 * Maps one row of a table into nullable numeric fields and length-limited strings, identified by a
 * short key that the inserting code must choose.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class RULE_FahnenFitSchrägBü
    {
        /// <summary>
        /// A value outside -32768 to 32767 cannot be stored in Key, and no database value is
        /// generated for it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string Comment { get; set; }
        [StringLength(128)]
        public string Section { get; set; }
        [Column("Tie-Beam")]
        [StringLength(128)]
        public string Tie_Beam { get; set; }
        public Nullable<double> Length { get; set; }
        public Nullable<double> Blechdicke { get; set; }
        public Nullable<double> FlaSide { get; set; }
        public Nullable<double> FlaIn { get; set; }
        public Nullable<double> Durchmesser { get; set; }
        public Nullable<short> NmOfColumns { get; set; }
        public Nullable<short> NmOfRows { get; set; }
        public Nullable<double> DistanceBoltColumns { get; set; }
        public Nullable<double> RowDistance { get; set; }
        public Nullable<double> DistanceBeamBolt { get; set; }
        public Nullable<double> EndDistance { get; set; }
        /// <summary>
        /// Like the other doubles, DistanceWeb is null when the column has no value, so lifted
        /// arithmetic on it yields null rather than a number.
        /// </summary>
        public Nullable<double> DistanceWeb { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
