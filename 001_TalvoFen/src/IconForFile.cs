using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace TalvoFen
{
    class IconForFile
    {
        [DllImport("Shell32.dll")]
        private static extern IntPtr ExtractIconA(IntPtr hInst, string lpszExeFileName, int nIconIndex);

        [DllImport("User32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        // only used directly for system sound devices, otherwise is fallback
        public static Bitmap iconBmpForFilePath(string inputPath, int resourceId = 0)
        {
            // use the current Windows sound playing icon
            if (inputPath == "SystemSounds")
            {
                inputPath = Environment.SystemDirectory + "/sndvol.exe";
            }

            Bitmap bitmap;
            // Returns zero when the file holds no icon at that index, and 1 when it is no
            // executable, library or icon file; both cases fall to reading the file as an image.
            IntPtr iconIntPtr = ExtractIconA(Process.GetCurrentProcess().Handle, inputPath, resourceId);

            if (iconIntPtr == IntPtr.Zero || iconIntPtr == (IntPtr)1)
            {
                // no Shell icon in file, get bitmap contents instead
                try
                {
                    // Throws when the file is not a readable image, and the catch then returns
                    // null instead.
                    bitmap = new Bitmap(inputPath);

                    // draw the contents on top of a Windows blue square
                    Bitmap retbitmap = new Bitmap(bitmap.Width, bitmap.Height);

                    // Copying the source resolution keeps DrawImage from rescaling the image when
                    // it is drawn at the origin.
                    retbitmap.SetResolution(bitmap.HorizontalResolution, bitmap.VerticalResolution);
                    Graphics graphics = Graphics.FromImage(retbitmap);
                    // The opaque fill goes first so transparent pixels in the source show this
                    // colour instead of staying clear.
                    using (SolidBrush brush = new SolidBrush(Color.FromArgb(255, 0, 120, 215))) graphics.FillRectangle(brush, 0, 0, retbitmap.Width, retbitmap.Height);
                    graphics.CompositingMode = CompositingMode.SourceOver;
                    graphics.DrawImage(bitmap, new Point(0, 0));
                    graphics.Dispose();
                    bitmap.Dispose();

                    bitmap = retbitmap;
                }
                catch (System.Exception)
                {
                    // turns out it's not an icon or a bitmap
                    return null;
                }
            }
            else
            {
                // The Icon only wraps the handle, so the bitmap is taken before the handle is
                // destroyed.
                bitmap = Icon.FromHandle(iconIntPtr).ToBitmap();
                DestroyIcon(iconIntPtr);
            }

            // either way
            return bitmap;
        }
    }
}
