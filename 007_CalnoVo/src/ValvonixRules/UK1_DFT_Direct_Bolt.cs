/*
 * Holds one row of direct-bolt connection settings, bound column by column to a table and used as
 * plain data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_DFT_Direct_Bolt
    {

        [StringLength(50)]
        public string KEY { get; set; }
        /// <summary>
        /// Country/Standard is the primary key, as in the base-plate record, while KEY above is an
        /// ordinary column limited to 50 characters.
        /// </summary>
        [StringLength(255), Key]
        [Column("Country/Standard")]
        public string? Country_Standard { get; set; }
        /// <summary>
        /// Diameter has no Column attribute and binds to a column of the same name, as do Norm and
        /// Material below.
        /// </summary>
        public float? Diameter { get; set; }
        [StringLength(255)]
        public string Norm { get; set; }
        [StringLength(255)]
        public string Material { get; set; }
        /// <summary>
        /// Inverted and Plate_Required are plain bool, so unlike the nullable members they always
        /// hold true or false, and a new instance starts with false.
        /// </summary>
        public bool Inverted { get; set; }
        [StringLength(255)]
        [Column("SiteOrShop - SB")]
        public string? SiteOrShop___SB { get; set; }
        [Column("Bolt Edge Distance")]
        public float? Bolt_Edge_Distance { get; set; }
        [StringLength(255)]
        [Column("Bolt Position")]
        public string Bolt_Position { get; set; }
        /// <summary>
        /// Bolt layout columns follow a Group and Member pattern: "No - Group1 - Mem1" becomes
        /// No___Group1___Mem1, each " - " turning into three underscores; for each member, group 1
        /// is placed by a gauge line and group 2 by a distance between groups, and both groups have
        /// a count and centres.
        /// </summary>
        [Column("Gauge Line - Group1 - Mem1")]
        public float? Gauge_Line___Group1___Mem1 { get; set; }
        [Column("No - Group1 - Mem1")]
        public Int16? No___Group1___Mem1 { get; set; }
        [Column("Centers - Group1 - Mem1")]
        public float? Centers___Group1___Mem1 { get; set; }
        [Column("Gauge Line - Group1 - Mem2")]
        public float? Gauge_Line___Group1___Mem2 { get; set; }
        [Column("No - Group1 - Mem2")]
        public Int16? No___Group1___Mem2 { get; set; }
        [Column("Centers - Group1 - Mem2")]
        public float? Centers___Group1___Mem2 { get; set; }
        [Column("Distance BW Groups - Mem1")]
        public float? Distance_BW_Groups___Mem1 { get; set; }
        [Column("No - Group2 - Mem1")]
        public Int16? No___Group2___Mem1 { get; set; }
        [Column("Centers - Group2 - Mem1")]
        public float? Centers___Group2___Mem1 { get; set; }
        [Column("Distance BW Groups - Mem2")]
        public float? Distance_BW_Groups___Mem2 { get; set; }
        [Column("No - Group2 - Mem2")]
        public Int16? No___Group2___Mem2 { get; set; }
        [Column("Centers - Group2 - Mem2")]
        public float? Centers___Group2___Mem2 { get; set; }
        [Column("Plate Thickness")]
        public float? Plate_Thickness { get; set; }
        [Column("Plate Required")]
        public bool Plate_Required { get; set; }
        [StringLength(255)]
        [Column("Bolt Assembly")]
        public string? Bolt_Assembly { get; set; }
        [StringLength(255)]
        [Column("Spacer Plate Material")]
        public string? Spacer_Plate_Material { get; set; }
        [StringLength(255)]
        [Column("Spacer Plate Coating")]
        public string? Spacer_Plate_Coating { get; set; }
        [StringLength(255)]
        [Column("Bolt Coating")]
        public string? Bolt_Coating { get; set; }
    }
}
