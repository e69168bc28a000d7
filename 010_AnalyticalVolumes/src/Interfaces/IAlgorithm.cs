namespace AnalyticalVolumes.Interfaces
{
	// IAlgorithm is the interface implemented by all AV algorithms
    public interface IAlgorithm
    {
	    /// Name is a unique string identifying this algorithm.
		string Name { get; }

		/// sets a reference to the statistics object that will be used for debug messages
	    IStatistics Statistics { get; set; }	
    }
}
