// Stand-in for OpenCvSharp4.Extensions, which no registry serves: only the Mat to Bitmap
// conversion that CaptureFrames needs, done through the served OpenCvSharp.
using System.Drawing;
using System.IO;

namespace OpenCvSharp.Extensions
{
    public static class BitmapConverter
    {
        public static Bitmap ToBitmap(Mat src)
        {
            using (var stream = new MemoryStream(src.ToBytes(".bmp")))
            using (var image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }
    }
}
