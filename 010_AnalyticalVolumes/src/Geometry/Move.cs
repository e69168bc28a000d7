namespace AnalyticalVolumes.Geometry
{
	/// <summary>
	/// A step along one axis: backward, stay or forward.
	/// </summary>
	public enum Move
	{
		/// <summary>
		/// Values are unit steps along one axis, so they can be added directly to a coordinate.
		/// </summary>
		B = -1,
		S = 0,
		F = 1,
	}
}
