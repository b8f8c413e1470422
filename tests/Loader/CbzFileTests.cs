/*
 * Checks that a firmware package written by CbzFile.CreateCBZFile reads back with the same images
 * and version. CreatePackage writes three seeded random images into a fresh temporary folder and
 * builds the package from a separate, empty working directory. The tests then read the package
 * through the static ReadVersion and through a CbzFile instance after Read. They also check that a
 * missing input or a failing save leaves no files behind. They check that inputs already in the
 * working directory are left alone, and that VerifyCbzFile checks both the extension and the
 * content. MainWindowTests reuses CreatePackage.
 */
using System;
using System.IO;
using VelveNix;
using Xunit;

namespace Tests.Loader
{
    public class CbzFileTests
    {
        /// <summary>
        /// Makes the three images in a fresh directory and runs create in another one: CreateCBZFile
        /// works in the current directory.
        /// </summary>
        internal static string CreatePackage(string version, out byte[][] images)
        {
            // Each call gets its own GUID-named temporary folder, so packages from different tests
            // never collide; nothing here deletes it afterwards.
            string dir = Path.Combine(Path.GetTempPath(), "cbz" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "in"));
            Directory.CreateDirectory(Path.Combine(dir, "work"));
            // The seed is the version's length, or 1 for null, so the images are repeatable:
            // "2.1.0 beta" has 10 characters and always gives seed 10.
            Random rnd = new Random(version == null ? 1 : version.Length);
            string[] names = { "boot.bin", "app.bin", "bgw.bin" };
            // Sizes follow the names' order: bootloader, application and BGW image. 9500 and
            // 130000 are not multiples of 128, and 130000 spans many 128-byte blocks.
            int[] sizes = { 9500, 130000, 1000 };
            images = new byte[3][];
            for (int i = 0; i < 3; i++)
            {
                images[i] = new byte[sizes[i]];
                rnd.NextBytes(images[i]);
                File.WriteAllBytes(Path.Combine(dir, "in", names[i]), images[i]);
            }
            string cbz = Path.Combine(dir, "fw.cbz");
            string cwd = Environment.CurrentDirectory;
            // The current directory is process-wide state; it is switched to the empty "work"
            // folder only around the create call, and the finally block restores it even when the
            // assertion fails.
            Environment.CurrentDirectory = Path.Combine(dir, "work");
            try
            {
                string b = Path.Combine(dir, "in", names[0]), a = Path.Combine(dir, "in", names[1]), g = Path.Combine(dir, "in", names[2]);
                // A null version selects the four-argument overload, and any other value selects
                // the five-argument one; either way the create must report true.
                Assert.True(version == null ? CbzFile.CreateCBZFile(cbz, b, a, g) : CbzFile.CreateCBZFile(cbz, b, a, g, version));
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
            return cbz;
        }

        /// <summary>
        /// CopyTo reads from the stream's current position, so the image streams must still be at
        /// their start when they are passed in.
        /// </summary>
        private static byte[] Bytes(Stream s)
        {
            MemoryStream m = new MemoryStream();
            s.CopyTo(m);
            return m.ToArray();
        }

        [Fact]
        public void CreatedPackageReadsBackImagesAndVersion()
        {
            byte[][] images;
            string cbz = CreatePackage("2.1.0 beta", out images);

            // ReadVersion needs only the path, while the instance's Version and image streams are
            // used only after Read has run.
            Assert.Equal("2.1.0 beta", CbzFile.ReadVersion(cbz));
            CbzFile f = new CbzFile(cbz);
            f.Read();
            Assert.Equal("2.1.0 beta", f.Version);
            Assert.Equal(images[0], Bytes(f.Bootloader));
            Assert.Equal(images[1], Bytes(f.ApplicationBin));
            Assert.Equal(images[2], Bytes(f.BGWFirmware));

            // The four-argument form writes no version of its own.
            Assert.Equal(CbzFile.UnknownVersion, CbzFile.ReadVersion(CreatePackage(null, out images)));
        }

        [Fact]
        public void CreateWithMissingInputGivesFalse()
        {
            byte[][] images;
            string cbz = CreatePackage("1", out images);
            string dir = Path.GetDirectoryName(cbz);
            string target = Path.Combine(dir, "new.cbz");

            // The middle input does not exist, so the create reports false instead of throwing,
            // and the next assertion shows no partial target was written.
            Assert.False(CbzFile.CreateCBZFile(target, Path.Combine(dir, "in", "boot.bin"),
                Path.Combine(dir, "in", "missing.bin"), Path.Combine(dir, "in", "bgw.bin"), "1"));
            Assert.False(File.Exists(target));
        }

        [Fact]
        public void CreateKeepsInputsInWorkingDirectoryAndLeavesNoCopiesBehind()
        {
            byte[][] images;
            string dir = Path.GetDirectoryName(CreatePackage("1", out images));
            string input = Path.Combine(dir, "in"), work = Path.Combine(dir, "work");
            string cwd = Environment.CurrentDirectory;
            try
            {
                // Inputs in the working directory, by bare name and by full path: nothing is copied or deleted.
                Environment.CurrentDirectory = input;
                // Bare names resolve against the current directory, which here is the input folder
                // itself.
                Assert.True(CbzFile.CreateCBZFile(Path.Combine(dir, "bare.cbz"), "boot.bin", "app.bin", "bgw.bin", "1"));
                Assert.True(CbzFile.CreateCBZFile(Path.Combine(dir, "full.cbz"), Path.Combine(input, "boot.bin"), "app.bin", "bgw.bin", "1"));
                // Exactly three files remain after both calls, so neither the bare-name form nor
                // the full-path form copied anything into the input folder or removed anything
                // from it.
                Assert.Equal(3, Directory.GetFiles(input).Length);
                CbzFile f = new CbzFile(Path.Combine(dir, "full.cbz"));
                f.Read();
                Assert.Equal(images[0], Bytes(f.Bootloader));

                // A save that fails leaves no copies, so the next create works.
                Environment.CurrentDirectory = work;
                string b = Path.Combine(input, "boot.bin"), a = Path.Combine(input, "app.bin"), g = Path.Combine(input, "bgw.bin");
                // The target's folder does not exist, so the save throws; any exception type is
                // accepted.
                Assert.ThrowsAny<Exception>(() => CbzFile.CreateCBZFile(Path.Combine(dir, "missing", "x.cbz"), b, a, g, "1"));
                // The empty working directory shows the copies were removed on the failing path,
                // and the next create succeeds from the same directory.
                Assert.Empty(Directory.GetFiles(work));
                Assert.True(CbzFile.CreateCBZFile(Path.Combine(dir, "again.cbz"), b, a, g, "1"));
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }

        [Fact]
        public void VerifyAcceptsOnlyAnExistingZipEndingInCbz()
        {
            byte[][] images;
            string cbz = CreatePackage("1", out images);
            string dir = Path.GetDirectoryName(cbz);
            string zipWithOtherName = Path.Combine(dir, "fw.zip");
            File.Copy(cbz, zipWithOtherName);
            string notZip = Path.Combine(dir, "text.cbz");
            File.WriteAllText(notZip, "this is not a zip archive");

            Assert.True(CbzFile.VerifyCbzFile(cbz));
            Assert.False(CbzFile.VerifyCbzFile(Path.Combine(dir, "missing.cbz")));
            // The same zip bytes under a .zip name are rejected, so the extension is checked as
            // well as the content.
            Assert.False(CbzFile.VerifyCbzFile(zipWithOtherName));
            // A .cbz name holding plain text is rejected, so the content is checked too.
            Assert.False(CbzFile.VerifyCbzFile(notZip));
        }
    }
}
