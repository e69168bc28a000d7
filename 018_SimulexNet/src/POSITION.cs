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
    }
}
