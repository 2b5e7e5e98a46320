// Stand-in for the EvdeLin.Utilities library: the image helper that the icon provider calls.
using System.Drawing;
using System.IO;
using System.Windows.Media.Imaging;

namespace EvdeLin.Utilities
{
    public static class ImageUtils
    {
        /// <summary>
        /// The bitmap scaled to a 16x16 icon.
        /// </summary>
        public static Icon ToIcon16(BitmapImage image)
        {
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(image));
            using (var stream = new MemoryStream())
            {
                encoder.Save(stream);
                using (var source = new Bitmap(stream))
                using (var icon = new Bitmap(source, 16, 16))
                {
                    return Icon.FromHandle(icon.GetHicon());
                }
            }
        }
    }
}
