/*
 * Returns a bitmap copy of the image in which every pixel matching the color at (1,1) is made
 * transparent.
 */
using System.Drawing;

namespace CEAResultsCtrlLibrary
{
    public class ImageUtilities
    {
        public static Image MakeBackgroundTransparent(Image img)
        {
            Bitmap bitmap = new Bitmap(img);
            Color color = bitmap.GetPixel(1, 1);
            bitmap.MakeTransparent(color);
            return bitmap;
        }

    }
}
