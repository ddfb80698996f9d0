using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace DatabaseEditor
{
    /// <summary>
    /// Reads the game's TGA images into bitmaps for the picture boxes and the language menu.
    /// </summary>
    static class TGAReader
    {
        /// <summary>
        /// Callers pass names with and without ".tga": the path is used as given when that file
        /// exists, else with ".tga" added. Neither existing gives null.
        /// </summary>
        public static Bitmap Get_Bitmap_From_File(string path)
        {
            if (!File.Exists(path))
            {
                path += ".tga";
                if (!File.Exists(path)) return null;
            }
            using (Pfim.IImage image = Pfim.Pfim.FromFile(path))
            {
                PixelFormat format = image.Format == Pfim.ImageFormat.Rgba32 ? PixelFormat.Format32bppArgb : PixelFormat.Format24bppRgb;
                Bitmap bitmap = new Bitmap(image.Width, image.Height, format);
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, format);
                int rowLength = Math.Min(image.Stride, Math.Abs(data.Stride));
                for (int y = 0; y < image.Height; y++)
                {
                    Marshal.Copy(image.Data, y * image.Stride, data.Scan0 + y * data.Stride, rowLength);
                }
                bitmap.UnlockBits(data);
                return bitmap;
            }
        }
    }
}
