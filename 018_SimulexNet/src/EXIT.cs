using System;
using System.Runtime.InteropServices;

namespace SimulexNet
{
    /// <summary>
    /// An exit as passed by ref to AddExit, SetExitData and GetExitData. The title is a fixed
    /// ANSI buffer of Simulex.MAX_STD_TITLE_CHARS (40) characters; the move plane is the
    /// FlagTypeNumMP value (Util.FloorTypeNumMP); x, y are the centre in metres, angle the
    /// direction of the exit line in degrees, width in metres.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct EXIT
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public String Title;
        public UInt16 FlagTypeNumMP;
        public float X;
        public float Y;
        public float Angle;
        public float Width;
        public System.Int32 Flags;

        public EXIT(String title, UInt16 flagTypeNumMP, float x, float y, float angle, float width, System.Int32 flags)
        {
            Title = title;
            FlagTypeNumMP = flagTypeNumMP;
            X = x;
            Y = y;
            Angle = angle;
            Width = width;
            Flags = flags;
        }
    }
}
