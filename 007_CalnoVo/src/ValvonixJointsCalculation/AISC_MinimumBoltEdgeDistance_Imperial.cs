/*
 * Maps a bolt diameter to a nullable minimum edge distance, using the diameter itself as the
 * primary key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation;

public class AISC_MinimumBoltEdgeDistance_Imperial
{
    [Key]
    public double BoltDiameter { get; set; }

    public double? EdgeOfConnectedPart { get; set; }
}
