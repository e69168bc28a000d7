using System.Runtime.InteropServices;

namespace SimulexNet
{
    /// <summary>
    /// One position on a test route, filled by GetAndEndTestRouteVectors: x, y, z in metres,
    /// then the heading angle.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PERSONVECTOR
    {
        public float X;
        public float Y;
        public float Z;
        public float Angle;
    }
}
