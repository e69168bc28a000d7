/*
 * Holds the run id and model id parsed from the run service's JSON reply.
 */
namespace EnergyAnalysis
{
    public class CreateRunResponse
    {
        public int RunId { get; set; }

        public int ModelId { get; set; }
    }
}
