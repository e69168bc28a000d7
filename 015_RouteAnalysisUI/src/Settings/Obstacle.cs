namespace RouteAnalysisUI.Settings
{
	/// <summary>
	/// Represents an obstacle that is always ignored by Path of Travel.
	/// </summary>
	public class Obstacle
	{
		/// <summary>
		/// Display text for a fixed row; it has no effect on saved settings.
		/// </summary>
		public string Description { get; set; }
	}
}
