namespace AnalyticalVolumes.Interfaces
{
	/// ISpaceDetectionAlgorithm extends IAlgorithm.
	/// It belongs to a category of algorithms that are competing to identify spaces spanned by geometry from a VBS.
    public interface ISpaceDetectionAlgorithm : IAlgorithm
    {
	    /// This method must be called prior to querying for results.
	    /// Updates the internal state to reflect whatever spaces have been computed.
	    // bStoreVoxelsInSpaces implies that space.StoreVoxel(voxelId) will be called for each member of every space
	    // This storage is redundant, since the VBS also holds the space id of each voxel.
	    bool ComputeSpacesForModel(IModel iModel, bool bStoreVoxelIdsInSpaces, out int environmentSpaceId);

	    /// Returns the current result.  Each access returns the same result until ComputeSpacesForModel is called again.
	    Spaces Spaces { get; }
    }

	/// ThermalZoningAlgorithm extends IAlgorithm
	/// It belongs to a category of algorithms that are competing to identify thermal zones based on the spaces in the VBS created by a space detection algorithm.
	public interface IThermalZoningAlgorithm : IAlgorithm
	{
		/// <summary>
		/// Computes the thermal zones (environment, core and perimeter zones) from the spaces found by space detection.
		/// </summary>
		/// <param name="iModel">The model.</param>
		/// <param name="originalSpaces">The spaces found by space detection.</param>
		/// <param name="environmentSpaceId">The ID of the environment zone.</param>
		/// <returns>True on success.</returns>
		bool ComputeThermalZonesForModel(IModel iModel, Spaces originalSpaces, out int environmentSpaceId);

		/// Returns the current results.
		Spaces TZSpaces { get; }

		/// Returns the core zones (tz)
		System.Collections.Generic.HashSet<int> CoreZoneIds { get;  }
	}
}
