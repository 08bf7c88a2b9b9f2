using System;
using System.Linq;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace TalvoFen
{
    class IconForFile
    {
        [DllImport("Shell32.dll")]
        static extern IntPtr ExtractIconA(
        IntPtr hInst,
        string lpszExeFileName,
        int nIconIndex);

        [DllImport("User32.dll")]
        static extern bool DestroyIcon(IntPtr hIcon);

        public static Bitmap iconBmpForFilePath(String inputPath, int resourceId = 0)
        {
            // The literal "SystemSounds" has no file of its own, so the system volume mixer's icon
            // is used in its place.
            if(inputPath == "SystemSounds")
            {
                inputPath = System.Environment.SystemDirectory + "/sndvol.exe";
            }
            Bitmap iconBitmap;
            // Get a handle to the file's icon
            IntPtr phIcon =
                ExtractIconA(
                    Process.GetCurrentProcess().Handle,
                    inputPath,
                    resourceId);

            // No icon in the file (zero), or no executable, library or icon file at all (1): fall
            // back to loading the path as an image and flattening it onto a solid background; any
            // load failure returns null.
            if (phIcon == IntPtr.Zero || phIcon == (IntPtr)1)
            {
                // no Icon found, try to make from image.
                try
                {
                    iconBitmap = new Bitmap(inputPath);
                    var b = new Bitmap(iconBitmap.Width, iconBitmap.Height);
                    b.SetResolution(iconBitmap.HorizontalResolution, iconBitmap.VerticalResolution);

                    var g = Graphics.FromImage(b);
                    using (var brush = new SolidBrush(Color.FromArgb(255, 0x00, 0x78, 0xd7))) g.FillRectangle(brush, 0, 0, b.Width, b.Height);
                    // SourceOver blends the image's alpha onto the filled background, so
                    // transparent pixels show the fill colour.
                    g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                    g.DrawImage(iconBitmap, new Point(0, 0));
                    g.Dispose();
                    iconBitmap.Dispose();

                    iconBitmap = b;
                }
                catch (Exception e)
                {
                    return null;
                }
            }
            else
            {
                Icon icon = System.Drawing.Icon.FromHandle(phIcon);
                iconBitmap = icon.ToBitmap();
                // ToBitmap makes a separate bitmap, so the native icon handle can be released
                // straight after; skipping this leaks a GDI handle per call.
                DestroyIcon(phIcon);
            }

            return iconBitmap;
        }

    }
}
