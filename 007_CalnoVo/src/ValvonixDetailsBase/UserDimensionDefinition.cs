/*
 * Maps one user dimension definition: a name, then Richtung, Position and Length, then five
 * numbered groups of Bezugsobjekt, Typ and Ausrichtung. Every column except the key is nullable,
 * so a definition can leave later groups unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    public class UserDimensionDefinition
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(255)]
        public string Name { get; set; }
        /// <summary>
        /// Byte columns hold 0 to 255 and short columns hold -32768 to 32767. A wider int must be
        /// cast to fit, and in an unchecked context the cast wraps, so (byte)256 gives 0.
        /// </summary>
        public Nullable<byte> Richtung { get; set; }
        public Nullable<byte> Position { get; set; }
        public Nullable<short> Length { get; set; }
        public Nullable<short> Bezugsobjekt1 { get; set; }
        public Nullable<short> Typ1 { get; set; }
        public Nullable<byte> Ausrichtung1 { get; set; }
        public Nullable<short> Bezugsobjekt2 { get; set; }
        public Nullable<short> Typ2 { get; set; }
        public Nullable<byte> Ausrichtung2 { get; set; }
        public Nullable<short> Bezugsobjekt3 { get; set; }
        public Nullable<short> Typ3 { get; set; }
        public Nullable<byte> Ausrichtung3 { get; set; }
        public Nullable<short> Bezugsobjekt4 { get; set; }
        public Nullable<short> Typ4 { get; set; }
        public Nullable<byte> Ausrichtung4 { get; set; }
        public Nullable<short> Bezugsobjekt5 { get; set; }
        public Nullable<short> Typ5 { get; set; }
        public Nullable<byte> Ausrichtung5 { get; set; }
    }
}
