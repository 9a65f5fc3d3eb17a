/*
 * Tests for FileUtility, which puts a single file into a zip archive (optionally
 * password-protected) and extracts archives. Each test instance works in its own temporary folder.
 * The tests expect the following. An entry without a folder is written to the archive's folder
 * joined with a backslash. Entries with folders go under the current directory, and an entry that
 * would escape that directory throws InvalidDataException before anything is written. A wrong or
 * empty password throws ZipException, and a missing input file throws ArgumentException. Dispose
 * restores the current directory and removes everything the test wrote.
 */
using System;
using System.IO;
using System.Text;
using DorreDor.Library;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace DorreDor.Tests.Library
{
    /// <summary>
    /// Compresses and uncompresses files in a fresh folder, as the program backs up and restores.
    /// </summary>
    public class FileUtilityTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each instance, and so each test,
        /// gets a folder of its own.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "dorredor-zip-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Saved because two tests change the current directory, which is shared by the whole
        /// process.
        /// </summary>
        private readonly string _oldCurrentDirectory = Directory.GetCurrentDirectory();

        public FileUtilityTests()
        {
            // CreateDirectory also creates the test folder itself, as the parent of "in".
            Directory.CreateDirectory(Path.Combine(_folder, "in"));
        }

        public void Dispose()
        {
            // Restored first, so that the process no longer sits inside the folder about to be
            // deleted.
            Directory.SetCurrentDirectory(_oldCurrentDirectory);
            Directory.Delete(_folder, true);
            // Where '\' is no separator, an entry without a folder is written beside the folder.
            if (File.Exists(Unpacked("data.db"))) File.Delete(Unpacked("data.db"));
        }

        /// <summary>The path UncompressFile writes an entry without a folder to: "&lt;archive folder&gt;\name".</summary>
        private string Unpacked(string name)
        {
            return _folder + "\\" + name;
        }

        private string WriteSource(string text)
        {
            // The source sits in "in", so the extracted "data.db" in the test folder lands apart
            // from it.
            string source = Path.Combine(Path.Combine(_folder, "in"), "data.db");
            File.WriteAllText(source, text);
            return source;
        }

        [Theory]
        [InlineData("")]
        [InlineData("secret")]
        public void CompressedFileUncompressesNextToTheArchive(string password)
        {
            string archive = Path.Combine(_folder, "backup.zip");
            FileUtility.CompressFile(WriteSource("customer data"), archive, password);

            FileUtility.UncompressFile(archive, password);

            Assert.Equal("customer data", File.ReadAllText(Unpacked("data.db")));
        }

        [Fact]
        public void PasswordProtectedArchiveRefusesAWrongOrMissingPassword()
        {
            string archive = Path.Combine(_folder, "backup.zip");
            FileUtility.CompressFile(WriteSource("customer data"), archive, "secret");

            Assert.Throws<ZipException>(() => FileUtility.UncompressFile(archive, "wrong"));
            // An empty password counts as no password, which is refused too.
            Assert.Throws<ZipException>(() => FileUtility.UncompressFile(archive, ""));
        }

        [Fact]
        public void MissingSourceFileIsRefused()
        {
            string missing = Path.Combine(_folder, "missing.db");

            // CompressFile is called here without a password argument.
            Assert.Throws<ArgumentException>(() => FileUtility.CompressFile(missing, Path.Combine(_folder, "x.zip")));
            Assert.Throws<ArgumentException>(() => FileUtility.UncompressFile(missing, ""));
        }

        [Fact]
        public void EntryInAFolderLandsInThatFolderUnderTheCurrentDirectory()
        {
            // Two entries with the same file name in different folders must each land in their own
            // folder.
            string archive = WriteArchive("a/x.db", "first", "b/x.db", "second");
            string work = Path.Combine(_folder, "work");
            Directory.CreateDirectory(work);
            // Entries with folders are resolved against the current directory, so the test moves
            // into a fresh "work" folder.
            Directory.SetCurrentDirectory(work);

            FileUtility.UncompressFile(archive, "");

            Assert.Equal("first", File.ReadAllText(Path.Combine(Path.Combine(work, "a"), "x.db")));
            Assert.Equal("second", File.ReadAllText(Path.Combine(Path.Combine(work, "b"), "x.db")));
        }

        [Fact]
        public void EntryOutsideTheCurrentDirectoryAbortsExtraction()
        {
            // One level up from "work" is the test folder, so this entry would land in "evil"
            // beside "work".
            string archive = WriteArchive("../evil/x.db", "bad");
            string work = Path.Combine(_folder, "work");
            Directory.CreateDirectory(work);
            Directory.SetCurrentDirectory(work);

            Assert.Throws<InvalidDataException>(() => FileUtility.UncompressFile(archive, ""));
            // The check also requires that nothing was created outside "work".
            Assert.False(Directory.Exists(Path.Combine(_folder, "evil")));
        }

        /// <summary>Writes an archive of (name, text) pairs.</summary>
        private string WriteArchive(params string[] entries)
        {
            string archive = Path.Combine(_folder, "folders.zip");
            // Disposing the stream finishes the archive and closes the file.
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(archive)))
            {
                // The arguments come in pairs: an entry name at each even index, followed by that
                // entry's text.
                for (int i = 0; i < entries.Length; i += 2)
                {
                    // Names are stored as given, including folder parts and "..".
                    zip.PutNextEntry(new ZipEntry(entries[i]));
                    byte[] data = Encoding.UTF8.GetBytes(entries[i + 1]);
                    zip.Write(data, 0, data.Length);
                }
            }
            return archive;
        }
    }
}
