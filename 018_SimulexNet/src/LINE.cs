/*
 * Holds one line segment as two float endpoints, passed in arrays to
 * Simulex.AddLinesToMovePlaneBuf.
 */
namespace SimulexNet
{
    public struct LINE
    {
        public float x1;
        public float y1;
        public float x2;
        public float y2;

        public LINE(float x_1, float y_1, float x_2, float y_2)
        {
            x1 = x_1;
            y1 = y_1;
            x2 = x_2;
            y2 = y_2;
        }
    }
}
