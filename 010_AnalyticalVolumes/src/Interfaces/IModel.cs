using AnalyticalVolumes.Geometry;
using System.Collections.Generic;
using AnalyticalVolumes.Visualizers;

namespace AnalyticalVolumes.Interfaces
{
	/// <summary>
	/// An IModelPointImporter consumes a stream of model points, processes them, and helps construct an IModel
	/// </summary>
	/// <example>
	/// Sample code:
	/// <code>
	///   IModel m;
	///   m.AddPoint(2, new XYZ(1,2,3));
	/// </code>
	/// </example>
	public interface IModelPointImporter
    {
		/// <summary>
		/// Adds a point to the model (see IModel for a thorough treatment of the XYZ and annotation parameters).
		/// </summary>
		/// <param name="annotation">The annotation.</param>
		/// <param name="xyz">The coordinates.</param>
		void AddPoint(int annotation, XYZ xyz);

/// <summary>
/// Adds a point with an orientation to the model.
/// </summary>
/// <param name="annotation">The annotation.</param>
/// <param name="point">The point.</param>
/// <param name="orientation">The orientation.</param>
        void AddPointWithOrientation(int annotation, XYZ point, XYZ orientation);

/// <summary>
/// Indicates the end of the import.
/// </summary>
        void EndImport();

		/// <summary>
		/// Indicates the start of a curve representing a closed geometry along the horizontal plane.
		/// </summary>
		/// <param name="annotation">The annotation.</param>
		void StartHorizontalBoundingCurve(int annotation);

		/// <summary>
		/// Indicates the end of the current horizontal bounding curve.
		/// </summary>
		void EndHorizontalBoundingCurve();

		/// <summary>
		/// Indicates the start of an OO element.
		/// </summary>
		/// <param name="nCavityAnnotation">The annotation.</param>
		void StartElement(int nCavityAnnotation);
		
		/// <summary>
		/// Indicates the end of the current element.
		/// </summary>
		void EndElement();
		
		/// <summary>
		/// Returns the number of voxels represented in the model.
		/// </summary>
		int nTotalVoxels { get; }

    }

	/// <summary>
	/// IModel defines an interface which is implemented by some concrete class
	/// which contains all subcomponents and data needed to perform operations.
	/// </summary>
	public interface IModel : IModelPointImporter
	{
		/// <summary>
		/// vsize is the width of a unit voxel in this model.
		/// </summary>
		double VoxelSize { get; }

		/// <summary>
		/// Returns the voxelized bounding space if the model has the necessary information to produce one.
		/// </summary>
		IVoxelizedBoundingSpace VoxelizedBoundingSpace { get;}

		/// <summary>
		/// Retrieves the core offset
		/// </summary>
		double CoreOffset { get; }

		/// <summary>
		/// Retrieves the solar radiation depth limit
		/// </summary>
		double SolarRadiationDepthLimit { get; }

		/// <summary>
		/// Retrieves the solar radiation breadth limit
		/// </summary>
		double SolarRadiationBreadthLimit { get; }

		/// <summary>
		/// Retrieves whether or not to divide the perimeter
		/// </summary>
		bool IsDividePerimeter { get; }

		/// <summary>
		/// Statistics sink used by the model for debug output.
		/// </summary>
		IStatistics Statistics { get; set; }

		/// <summary>
		/// Switches whether space detection also stores voxel ids in each Space; the meaning of the
		/// returned flag is not defined by this interface.
		/// </summary>
		bool DBGStoreVoxelIdsInSpaces ( bool bValue );

		/// <summary>
		/// Sets an implementation-defined debug mode.
		/// </summary>
		/// <param name="strDebugModeName">The name of the debug mode.</param>
		/// <param name="bOnOrOff">if set to <c>true</c> the debug mode is on, otherwise off.</param>
		void setDebugMode(string strDebugModeName, bool bOnOrOff);

		/// <summary>
		/// Tests an implementation-defined debug mode.
		/// </summary>
		/// <param name="strDebugModeName">Name of the debug mode.</param>
		/// <returns>True if the debug mode is on.</returns>
		bool isDebugModeSet(string strDebugModeName);

		/// <summary>
		/// Returns the identified spaces if space detection has been run for this model.
		/// </summary>
		Spaces Spaces { get; }

		/// <summary>
		/// Returns the number of voxels in the specified space.
		/// </summary>
		/// <param name="spaceId">The space ID.</param>
		/// <returns>The number of voxels in the space.</returns>
		int GetNumVoxelsInSpace(int spaceId);

		/// <summary>
		/// Returns the volume in the specified space.
		/// </summary>
		/// <remarks>
		/// The volume is the number of voxels times the volume of each voxel.
		/// </remarks>
		/// <param name="spaceId">The space ID.</param>
		/// <returns>The volume of the space, in cubic meters.</returns>
		double GetVoxelizedSpaceVolume(int spaceId);

		/// <summary>
		/// Returns InvalidSpaceId.
		/// </summary>
		int InvalidSpaceId();

		/// <summary>
		/// Returns true if the specified spaceId is a valid space id.
		/// </summary>
		/// <param name="spaceId">The space ID.</param>
		/// <returns>True if the ID is valid; false otherwise.</returns>
		bool IsSpaceIdValid(int spaceId);

		/// <summary>
		/// Returns the id of the environment space in this model.  The environment space is automatically created when detecting spaces.
		/// </summary>
		int GetEnvironmentSpaceId();

		/// <summary>
		/// Retrieves the ID of the space containing the given three-dimensional point.
		/// </summary>
		/// <param name="point">The point to find.</param>
		/// <returns>The ID of the space containing the given 3D point.</returns>
		int GetSpaceIdFor3DPoint(XYZ point);

		/// <summary>
		/// Retrieves a list of the IDs of the all thermal zones containing the given three-dimensional point.
		/// </summary>
		/// <param name="point">The point to find.</param>
		/// <returns>The IDs of the all thermal zones containing the given 3D point.</returns>
		List<int> GetThermalZonesFor3DPoint(XYZ point);

		/// <summary>
		/// Returns the visualizer associated with this model.
		/// </summary>
		ModelVisualizer Visualizer
		{
			// The visualizer tied to this model; only a getter is exposed.
			get;
		}
	}
}
