using System;

namespace SimulexNet
{
    public static class Util
    {
        public const float FeetToMeters = 0.3048f;
        public const float MetersToFeet = 3.28084f;
        /// <summary>
        /// High bit marking a move-plane number as a floor rather than a stair.
        /// </summary>
        public const ushort FLOORWINDOW = 0x1000;
        public static int maxChar = 20;
        public static int MaxDistMapNumber = 50;

        /// <summary>
        /// Converts to store floor type in first TypeNum field of MovementPlane.
        /// </summary>
        public static ushort FloorTypeNumMP(int iFlr)
        {
            // ORs the floor index with the floor flag: floor 3 gives 0x1003. Indices of 0x1000 or
            // more run into the flag bit.
            return (ushort)((ushort)iFlr | Util.FLOORWINDOW);
        }

        /// <summary>
        /// Convert val in feet to meters.
        /// </summary>
        public static float GetValInMeters(double dVal)
        {
            // Narrows the value to float before scaling, so precision beyond single precision is
            // lost; 10 ft gives 3.048 m.
            float fVal = Convert.ToSingle(dVal);
            return (fVal * Util.FeetToMeters);
        }

        /// <summary>
        /// Convert val in meters to feet.
        /// </summary>
        public static float GetValInFeet(double dVal)
        {
            float fVal = Convert.ToSingle(dVal);
            // 1 m gives about 3.28084 ft; this factor is the rounded inverse of FeetToMeters, so a
            // round trip does not return exactly the starting value.
            return (fVal * Util.MetersToFeet);
        }
    }
}
