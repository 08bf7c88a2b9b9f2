/*
 * Command-line entry that writes the icon of a file as a PNG: it asks IconForFile for a bitmap of
 * the given path and resource index and saves it to the output path. When that fails, a System32
 * path is retried through Sysnative, and otherwise a fixed icon from imageres.dll is written.
 * Returns 0 on success, -1 on missing arguments or when even the fallback fails.
 */
using System.Drawing.Imaging;

namespace TalvoFen
{
    class RialtoIcons
    {
        static int Main(string[] args)
        {
            // Expects icon path, resource index and output path in that order; extra arguments are
            // ignored.
            if (args.Length < 3)
            {
                System.Console.WriteLine("Args missing: <icon path> <resource id> <output filename>");
                return -1;
            }

            var iconPath = args[0];
            var outputPath = args[2];
            var resourceId = 0;

            try
            {
                // an icon exists as an id in an icon data file
                resourceId = int.Parse(args[1]);

                // Deleting first means a failed run leaves no old PNG behind at the output path.
                System.IO.File.Delete(outputPath); // no error if it does not exist

                // A null result, from a file that is neither icon nor image, throws on Save below
                // and so reaches the fallback.
                var bitmap = TalvoFen.IconForFile.iconBmpForFilePath(iconPath, resourceId);

                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                bitmap.Save(ms, ImageFormat.Png);
                byte[] bitmapBytes = ms.ToArray();

                System.IO.File.WriteAllBytes(outputPath, bitmapBytes);
            }
            catch (System.Exception)
            {
                try
                {
                    // Parsed again because the first parse may be what failed; a bad index then
                    // throws to the final catch and returns -1.
                    resourceId = int.Parse(args[1]);

                    // special case: C:\Windows\System32 shell icons
                    if (iconPath.StartsWith(@"C:\Windows\System32", System.StringComparison.OrdinalIgnoreCase))
                    {
                        // Rebuilds the path under Sysnative by dropping the fixed prefix, which
                        // keeps the separator that follows it, and expands %windir%.
                        iconPath = System.Environment.ExpandEnvironmentVariables("%windir%\\Sysnative\\" + iconPath.Substring("C:\\Windows\\System32".Length));

                        var bitmap1 = TalvoFen.IconForFile.iconBmpForFilePath(iconPath, resourceId);

                        if (bitmap1 != null)
                        {
                            System.IO.MemoryStream ms1 = new System.IO.MemoryStream();
                            bitmap1.Save(ms1, ImageFormat.Png);
                            byte[] bitmapBytes1 = ms1.ToArray();

                            System.IO.File.WriteAllBytes(outputPath, bitmapBytes1);

                            return 0;
                        }
                    }

                    // Last resort: a fixed icon from imageres.dll, so the caller still gets a PNG
                    // when the file yields none.
                    var bitmap2 = TalvoFen.IconForFile.iconBmpForFilePath(System.Environment.SystemDirectory + "/imageres.dll", -15);

                    System.IO.MemoryStream ms2 = new System.IO.MemoryStream();
                    bitmap2.Save(ms2, ImageFormat.Png);
                    byte[] bitmapBytes2 = ms2.ToArray();

                    System.IO.File.WriteAllBytes(outputPath, bitmapBytes2);
                }
                catch (System.Exception e)
                {
                    System.Console.WriteLine("Exception raised: " + e);
                    return -1;
                }

            }

            return 0;
        }
    }
}
