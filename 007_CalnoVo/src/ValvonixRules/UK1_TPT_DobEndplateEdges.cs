/*
 * Holds one rule row for double endplate edge connections, where two secondary members meet a main
 * member: a key set by the caller, text fields for members, type, set-out, end detail types and
 * sides, and slots, and nullable numbers for two plates, end details, bolts and welds. It has no
 * logic. Unlike its sibling classes, every string here is limited to 250 characters, not 255.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_DobEndplateEdges
    {
        /// <summary>
        /// KEY is a short primary key with store generation turned off, so the caller assigns it
        /// and must keep it unique, within -32768 to 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short KEY { get; set; }
        /// <summary>
        /// With StringLength(250), a 251-character member name fails validation here although it
        /// would pass the 255 limit used in the other rule classes; null still passes.
        /// </summary>
        [StringLength(250)]
        public string SecondaryMember1 { get; set; }
        [StringLength(250)]
        public string SecondaryMember2 { get; set; }
        [StringLength(250)]
        public string MainMember { get; set; }
        [StringLength(250)]
        public string Type { get; set; }
        [StringLength(250)]
        public string SetOut { get; set; }
        /// <summary>
        /// AutoNotch and Inverted are nullable Int16 flags, so nothing here limits them to 0 and 1;
        /// null and any other short value are allowed.
        /// </summary>
        public Int16? AutoNotch { get; set; }
        public float? FabGap1 { get; set; }
        public float? FabGap2 { get; set; }
        /// <summary>
        /// Plate 1 and plate 2 each get their own thickness and length, and plate 1 also has a
        /// projection; all are nullable, so a row may define one plate without the other.
        /// </summary>
        public float? Plt1Thk { get; set; }
        public float? Plt1Len { get; set; }
        public float? Plt2Thk { get; set; }
        public float? Plt2Len { get; set; }
        public float? Plt1Proj { get; set; }
        [StringLength(250)]
        public string TopDel1Type { get; set; }
        [StringLength(250)]
        public string BotDel1Type { get; set; }
        public float? Plt2OffSet { get; set; }
        [StringLength(250)]
        public string TopDel2Type { get; set; }
        [StringLength(250)]
        public string BotDel2Type { get; set; }
        /// <summary>
        /// End detail values repeat for top and bottom of each of the two ends: a float depth, a
        /// float length and a text side, each of which can be null independently.
        /// </summary>
        public float? TopDet1Depth { get; set; }
        public float? TopDet1Len { get; set; }
        [StringLength(250)]
        public string TopDel1Side { get; set; }
        public float? BotDet1Depth { get; set; }
        public float? BotDet1Len { get; set; }
        [StringLength(250)]
        public string BotDel1Side { get; set; }
        public float? TopDet2Depth { get; set; }
        public float? TopDet2Len { get; set; }
        [StringLength(250)]
        public string TopDel2Side { get; set; }
        public float? BotDet2Depth { get; set; }
        public float? BotDet2Len { get; set; }
        [StringLength(250)]
        public string BotDel2Side { get; set; }
        public float? BoltDia { get; set; }
        [StringLength(250)]
        public string BoltType { get; set; }
        [StringLength(250)]
        public string BoltGrade { get; set; }
        public Int16? Inverted { get; set; }
        [StringLength(250)]
        public string SiteorShop { get; set; }
        public float? GripLen { get; set; }
        public float? HoleTol { get; set; }
        /// <summary>
        /// One horizontal bolt row is shared by both plates, but edge distances are kept separately
        /// for plate 1 and plate 2.
        /// </summary>
        public Int16? NoBoltsHor { get; set; }
        public float? PitchHor { get; set; }
        public float? Plt1Edge1Hor { get; set; }
        public float? Plt1Edge2Hor { get; set; }
        [StringLength(250)]
        public string PosionHor { get; set; }
        public float? OffsetHor { get; set; }
        public float? Plt2Edge1Hor { get; set; }
        public float? Plt2Edge2Hor { get; set; }
        /// <summary>
        /// Slots are described by two text fields and two floats; if these are null, no slot data
        /// was set.
        /// </summary>
        [StringLength(250)]
        public string SlottedParts { get; set; }
        [StringLength(250)]
        public string SlotDirection { get; set; }
        public float? SlotLen { get; set; }
        public float? SlotOffset { get; set; }
        /// <summary>
        /// Vertical bolts come in two groups, each with an Int16? count and float centres, and
        /// group 2 adds one float distance named for the pair of groups.
        /// </summary>
        public Int16? NoBoltsVerG1 { get; set; }
        public float? CentersVerG1 { get; set; }
        public float? Edge1Ver { get; set; }
        public Int16? NoBoltsVerG2 { get; set; }
        public float? CentersVerG2 { get; set; }
        public float? DistanceVerG1G2 { get; set; }
        /// <summary>
        /// Weld sizes are kept separately for the web, top flange and bottom flange of each
        /// secondary member, as nullable single-precision floats.
        /// </summary>
        public float? WebWeldSizeSB1 { get; set; }
        public float? TopFlgWeldSizeSB1 { get; set; }
        public float? BotFlgWeldSizeSB1 { get; set; }
        public float? WebWeldSizeSB2 { get; set; }
        public float? TopFlgWeldSizeSB2 { get; set; }
        public float? BotFlgWeldSizeSB2 { get; set; }

    }
}
