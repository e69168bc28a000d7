/*
 * Wraps a simulation's display name, set at construction and changeable later.
 */
namespace EnergyAnalysis.Dialogs
{
    public class Simulation
    {
        public Simulation(string sName)
        {
            Name = sName;
        }

        public string Name { get; set; }
    }
}
