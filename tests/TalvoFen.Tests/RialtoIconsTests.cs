/*
 * Runs the built RialtoIcons.exe under mono in a fresh temporary folder and checks its exit code,
 * its printed text and the PNG it writes. Each test makes its input with WritePng and starts the
 * program through Run, with windir pointed into the folder. It then decodes the result with
 * ReadPng, a small codec limited to 8-bit RGBA without interlacing, so no imaging library is
 * needed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using Xunit;

namespace TalvoFen.Tests
{
    /// <summary>
    /// Runs RialtoIcons.exe (001's build output) under mono, as a user runs it.
    /// </summary>
    public class RialtoIconsTests : IDisposable
    {
        // bin/<Configuration>/net10.0 of this project; 001 is built with the same configuration.
        private static readonly DirectoryInfo Output = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
        /// <summary>
        /// Output is bin/&lt;Configuration&gt;/net10.0, so five Parent steps climb through the
        /// configuration, bin, the test project and tests to the folder that holds 001_TalvoFen.
        /// Output.Parent.Name then picks the same configuration there.
        /// </summary>
        private static readonly string Exe = Path.Combine(Output.Parent.Parent.Parent.Parent.Parent.FullName,
            "001_TalvoFen", "bin", Output.Parent.Name, "net48", "RialtoIcons.exe");

        private readonly string dir = Directory.CreateTempSubdirectory("rialtoicons").FullName;

        public void Dispose() => Directory.Delete(dir, true);

        [Fact]
        public void ImageIsDrawnOnBlueSquare()
        {
            // Left column opaque red, right column fully transparent.
            string input = Path.Combine(dir, "in.png");
            byte[] red = { 255, 0, 0, 255 }, clear = { 0, 0, 0, 0 };
            File.WriteAllBytes(input, WritePng(2, 2, new[] { red, clear, red, clear }));
            string output = Path.Combine(dir, "out.png");

            var (code, _) = Run(input, "0", output);

            Assert.Equal(0, code);
            byte[][] pixels = ReadPng(File.ReadAllBytes(output), out int width, out int height);
            Assert.Equal((2, 2), (width, height));
            for (int i = 0; i < 4; i++)
            {
                // Even indexes are the left column and must come out unchanged. The transparent
                // right column must come out as the opaque colour given here, so transparent
                // pixels are drawn over a filled square rather than copied.
                Assert.Equal(i % 2 == 0 ? red : new byte[] { 0, 120, 215, 255 }, pixels[i]);
            }
        }

        [Fact]
        public void SystemFolderPathIsRetriedUnderSysnative()
        {
            // Run sets windir to <dir>/w, so the retry's "%windir%\Sysnative\\icon.png" is this one file name here.
            byte[] red = { 255, 0, 0, 255 };
            File.WriteAllBytes(Path.Combine(dir, @"w\Sysnative\\icon.png"), WritePng(1, 1, new[] { red }));
            string output = Path.Combine(dir, "out.png");

            // This path does not exist on the test machine, so the output can only hold the red
            // pixel if the program fell back to the Sysnative path under windir.
            var (code, _) = Run(@"C:\Windows\System32\icon.png", "0", output);

            Assert.Equal(0, code);
            Assert.Equal(red, ReadPng(File.ReadAllBytes(output), out _, out _)[0]);
        }

        [Fact]
        public void MissingArgumentsPrintUsage()
        {
            var (code, stdout) = Run("in.png", "0");

            // Only the low byte of the program's return value reaches the parent process, so a
            // return of -1 reads as 255.
            Assert.Equal(255, code); // -1
            Assert.Equal("Args missing: <icon path> <resource id> <output filename>", stdout.Trim());
        }

        [Fact]
        public void PathThatIsNoImageFailsAndRemovesOldOutput()
        {
            string input = Path.Combine(dir, "notes.txt");
            File.WriteAllText(input, "no image");
            string output = Path.Combine(dir, "out.png");
            // An older file already sits at the output path, so the test can check that a failed
            // run deletes it.
            File.WriteAllText(output, "older icon");

            var (code, stdout) = Run(input, "0", output);

            Assert.Equal(255, code);
            Assert.StartsWith("Exception raised: ", stdout);
            Assert.False(File.Exists(output));
        }

        private (int, string) Run(params string[] args)
        {
            var info = new ProcessStartInfo("mono") { RedirectStandardOutput = true, WorkingDirectory = dir };
            info.Environment["windir"] = Path.Combine(dir, "w");
            info.ArgumentList.Add(Exe);
            foreach (string arg in args)
            {
                info.ArgumentList.Add(arg);
            }
            using Process process = Process.Start(info);
            // Standard output is read to the end before waiting, because a full pipe would block
            // the child while the test waited for it to exit.
            string stdout = process.StandardOutput.ReadToEnd();
            Assert.True(process.WaitForExit(60000));
            return (process.ExitCode, stdout);
        }

        // Minimal 8-bit RGBA PNG writer and reader for the test images.
        private static byte[] WritePng(int width, int height, byte[][] pixels)
        {
            var raw = new MemoryStream();
            for (int y = 0; y < height; y++)
            {
                raw.WriteByte(0);
                for (int x = 0; x < width; x++)
                {
                    raw.Write(pixels[y * width + x]);
                }
            }
            var idat = new MemoryStream();
            using (var z = new ZLibStream(idat, CompressionLevel.Optimal, true))
            {
                raw.WriteTo(z);
            }
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            byte[] ihdr = new byte[13];
            WriteInt(ihdr, 0, width);
            WriteInt(ihdr, 4, height);
            ihdr[8] = 8;
            ihdr[9] = 6;
            WriteChunk(png, "IHDR", ihdr);
            WriteChunk(png, "IDAT", idat.ToArray());
            WriteChunk(png, "IEND", Array.Empty<byte>());
            return png.ToArray();
        }

        private static byte[][] ReadPng(byte[] png, out int width, out int height)
        {
            width = height = 0;
            var idat = new MemoryStream();
            // Chunks begin after the 8-byte signature. Each one is a 4-byte length, a 4-byte type,
            // the data and a 4-byte CRC, hence the step of length + 12. The CRC is not checked.
            for (int pos = 8; pos < png.Length;)
            {
                int length = ReadInt(png, pos);
                string type = System.Text.Encoding.ASCII.GetString(png, pos + 4, 4);
                if (type == "IHDR")
                {
                    width = ReadInt(png, pos + 8);
                    height = ReadInt(png, pos + 12);
                    // Bit depth, colour type, compression, filter and interlace must be 8, 6, 0,
                    // 0, 0; any other layout fails here instead of being decoded wrongly.
                    Assert.Equal(new byte[] { 8, 6, 0, 0, 0 }, png[(pos + 16)..(pos + 21)]);
                }
                else if (type == "IDAT")
                {
                    idat.Write(png, pos + 8, length);
                }
                pos += length + 12;
            }
            idat.Position = 0;
            var raw = new MemoryStream();
            using (var z = new ZLibStream(idat, CompressionMode.Decompress))
            {
                z.CopyTo(raw);
            }
            byte[] data = raw.ToArray();
            int stride = width * 4;
            byte[] prior = new byte[stride];
            byte[][] pixels = new byte[width * height][];
            for (int y = 0; y < height; y++)
            {
                // Each inflated row takes stride + 1 bytes: one filter byte, then width * 4
                // samples. For an image 2 pixels wide, rows start at offsets 0, 9, 18 and so on.
                byte filter = data[y * (stride + 1)];
                byte[] line = data[(y * (stride + 1) + 1)..((y + 1) * (stride + 1))];
                for (int i = 0; i < stride; i++)
                {
                    // a is the same channel one pixel to the left, b the same byte in the row
                    // above, and c the byte above-left. Off the left edge, and above the first row
                    // where prior starts zeroed, they count as 0.
                    int a = i >= 4 ? line[i - 4] : 0, b = prior[i], c = i >= 4 ? prior[i - 4] : 0;
                    int p = a + b - c, pa = Math.Abs(p - a), pb = Math.Abs(p - b), pc = Math.Abs(p - c);
                    // Filters 0 to 3 are None, Sub, Up and Average. 4 is Paeth, which picks
                    // whichever of a, b and c is closest to a + b - c, preferring a, then b, on
                    // ties.
                    int predictor = filter switch
                    {
                        0 => 0,
                        1 => a,
                        2 => b,
                        3 => (a + b) / 2,
                        _ => pa <= pb && pa <= pc ? a : pb <= pc ? b : c,
                    };
                    // The byte cast wraps the sum modulo 256. Under Sub, a row stored as 10, 20,
                    // 30, 40, 5, 5, 5, 5 decodes its second pixel to 15, 25, 35, 45.
                    line[i] = (byte)(line[i] + predictor);
                }
                for (int x = 0; x < width; x++)
                {
                    pixels[y * width + x] = line[(x * 4)..(x * 4 + 4)];
                }
                // The decoded row becomes the row above for the next line, so Up, Average and
                // Paeth work on reconstructed values, not filtered ones.
                prior = line;
            }
            return pixels;
        }

        private static void WriteChunk(Stream png, string type, byte[] data)
        {
            byte[] chunk = new byte[data.Length + 12];
            WriteInt(chunk, 0, data.Length);
            System.Text.Encoding.ASCII.GetBytes(type, 0, 4, chunk, 4);
            data.CopyTo(chunk, 8);
            uint crc = 0xFFFFFFFF;
            // CRC-32 as PNG defines it, run over the type and data bytes (indexes 4 up to
            // data.Length + 8) but not over the length field.
            for (int i = 4; i < data.Length + 8; i++)
            {
                crc ^= chunk[i];
                for (int k = 0; k < 8; k++)
                {
                    // 0 - (crc & 1) is all ones when the low bit is set and zero otherwise, so the
                    // polynomial is XORed in only for odd values, without a branch.
                    crc = (crc >> 1) ^ (0xEDB88320 & (0 - (crc & 1)));
                }
            }
            WriteInt(chunk, data.Length + 8, (int)~crc);
            png.Write(chunk);
        }

        private static void WriteInt(byte[] buffer, int offset, int value) =>
            System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(buffer.AsSpan(offset), value);

        private static int ReadInt(byte[] buffer, int offset) =>
            System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(buffer.AsSpan(offset));
    }
}
