/*
 * Holds one rule row keyed by an int, with 64-character strings and Nullable<int> and
 * Nullable<double> settings. Nullable<T> is the same type as T?, so null marks an absent value
 * exactly as the question-mark form does elsewhere. The class carries data only, with no methods,
 * shared state or call order. It is read and written purely through its auto-properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    using System;

    public class RULE_DoubleAngle_Joist
    {
        /// <summary>
        /// An int key allows values up to 2147483647. DatabaseGeneratedOption.None leaves assigning
        /// it to code, and a repeated value clashes.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// StringLength(64) caps JoistName and every type and size string below at 64 characters,
        /// and a null value still passes validation.
        /// </summary>
        [StringLength(64)]
        public string JoistName { get; set; }

        /// <summary>
        /// Each Nullable&lt;int&gt; and Nullable&lt;double&gt; here stays null until set, so
        /// readers must test HasValue before using Value.
        /// </summary>
        public Nullable<int> Production { get; set; }
        public Nullable<double> HalfRest { get; set; }
        public Nullable<int> JoistType { get; set; }
        public Nullable<double> Opening { get; set; }
        public Nullable<int> JoistHeightSettings { get; set; }
        public Nullable<int> MaxFieldsNumber { get; set; }
        public Nullable<int> IgnoreFieldsNumber { get; set; }
        public Nullable<double> MainChordExtStart { get; set; }
        public Nullable<double> MainChordExtEnd { get; set; }
        public Nullable<int> SecChordExtTypeStart { get; set; }
        public Nullable<double> SecChordExtStart { get; set; }
        public Nullable<int> SecChordExtTypeEnd { get; set; }
        public Nullable<double> SecChordExtEnd { get; set; }

        [StringLength(64)]
        public string ChordType { get; set; }

        [StringLength(64)]
        public string ChordSize { get; set; }

        [StringLength(64)]
        public string DiagonalType { get; set; }

        [StringLength(64)]
        public string DiagonalSize { get; set; }

        [StringLength(64)]
        public string VerticalType { get; set; }

        [StringLength(64)]
        public string VerticalSize { get; set; }

        public Nullable<double> DiagonalTopShort { get; set; }
        public Nullable<double> DiagonalLowShort { get; set; }
        public Nullable<double> VerticalTopShort { get; set; }
        public Nullable<double> VerticalLowShort { get; set; }
        /// <summary>
        /// PlateCombination is an unrestricted nullable integer. The plate thickness, length and
        /// width values after it are separate columns that the class does not tie to it.
        /// </summary>
        public Nullable<int> PlateCombination { get; set; }
        public Nullable<double> Plate1Thickness { get; set; }
        public Nullable<double> Plate1Length { get; set; }
        public Nullable<double> Plate1Width { get; set; }
        public Nullable<double> Plate2Thickness { get; set; }
        public Nullable<double> Projection1 { get; set; }
        public Nullable<double> Projection2 { get; set; }
        public Nullable<double> Projection3 { get; set; }
        public Nullable<double> Projection4 { get; set; }
        /// <summary>
        /// The four weld sizes are independent nullable doubles, and a null is distinct from a size
        /// of 0.
        /// </summary>
        public Nullable<double> WeldSizeVerticalToChord { get; set; }
        public Nullable<double> WeldSizeDiagonalToChord { get; set; }
        public Nullable<double> WeldSizePlate1ToChord { get; set; }
        public Nullable<double> WeldSizePlate1ToPlate2 { get; set; }
        /// <summary>
        /// RotateDiag and RotateVert are nullable integers, so null, 0 and any other value remain
        /// three distinct states.
        /// </summary>
        public Nullable<int> RotateDiag { get; set; }
        public Nullable<int> RotateVert { get; set; }
    }
}
