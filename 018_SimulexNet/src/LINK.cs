using System;
using System.Runtime.InteropServices;

namespace SimulexNet
{
    /// <summary>
    /// A link (doorway) between two move planes as passed by ref to AddLink. The title is a fixed
    /// ANSI buffer of Simulex.MAX_STD_TITLE_CHARS (40) characters; each side names its move plane
    /// (FlagTypeNumMP) and the link's centre on it in metres; width in metres.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct LINK
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public String Title;
        public UInt16 FlagTypeNumMP1;
        public float X1;
        public float Y1;
        public UInt16 FlagTypeNumMP2;
        public float X2;
        public float Y2;
        public float Width;
    }
}
