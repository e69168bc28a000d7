using System.Runtime.InteropServices;

namespace SimulexNet
{
    /// <summary>
    /// A test route position returned by value from GetTestRoutePosition: x, y, z in metres.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct POSITION
    {
        public float X;
        public float Y;
        public float Z;

        public POSITION(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}
