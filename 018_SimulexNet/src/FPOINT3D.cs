using System.Runtime.InteropServices;

namespace SimulexNet
{
    /// <summary>
    /// A point in metres as the native engine takes it (SetMovementPlaneSlope): x, y, z floats in
    /// that order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FPOINT3D
    {
        public float X;
        public float Y;
        public float Z;

        public FPOINT3D(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}
