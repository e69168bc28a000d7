// Stand-in for the viewer toolkit interop: the geo-reference of a viewer package.
namespace LMVTKInterop
{
    public class GeoReference
    {
        /// <summary>Name of the coordinate system, empty when the package has none.</summary>
        public string CoordinateSystem { get; set; }

        /// <summary>"Transformation:LocalPoint=(x y z);GridPoint=(x y z);RotationAngle=a;Scale=s", or empty.</summary>
        public string Transformation { get; set; }
    }
}
