/*
 * Runs the installer action assemblies the way a setup does and checks what they leave behind.
 * Each test instance gets its own temporary root with a bin folder: the constructor creates it and
 * Dispose deletes it. The action assembly is copied into bin, and a config is written there when
 * the test needs one. InstallUtil.exe then runs under mono as a child process, and the tests check
 * its exit code, the appSettings values in the config, or folders next to bin.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Xunit;

namespace DorreDor.Tests.Platform
{
    /// <summary>
    /// Runs the installer actions as a setup does: through the installer host stand-in, in a
    /// separate process, against copies of the action assemblies in a fresh folder.
    /// </summary>
    public class InstallerTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps tests from sharing folders; format "N" gives 32 hex digits
        /// with no hyphens.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "dorredor-install-" + Guid.NewGuid().ToString("N"));
        private static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

        public InstallerTests()
        {
            Directory.CreateDirectory(Path.Combine(_root, "bin"));
        }

        public void Dispose()
        {
            // The delete is recursive, so it removes the copied assemblies, the config and any
            // folder the actions created.
            Directory.Delete(_root, true);
        }

        private string Copy(string assembly)
        {
            string target = Path.Combine(_root, "bin", assembly);
            // File.Copy throws if the target already exists, which cannot happen in a freshly
            // created bin.
            File.Copy(Path.Combine(Bin, assembly), target);
            return target;
        }

        private int RunHost(params string[] args)
        {
            // Arguments are joined with single spaces, so any argument containing a space must
            // already carry its own quotes, as the assembly paths and "/UserName=Ann Lee" do.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, "InstallUtil.exe") + "\" " + string.Join(" ", args));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            // MONO_IOMAP=all makes mono tolerate Windows-style path separators and case
            // differences in file names used by the actions.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(start))
            {
                // Both redirected streams are drained before waiting, so the child is not left
                // blocked writing to an unread pipe.
                process.StandardOutput.ReadToEnd();
                process.StandardError.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        private string WriteConfig(string serial)
        {
            // The config sits beside the action assembly in bin, named for appointments.exe, and
            // starts with empty user and company values.
            string config = Path.Combine(_root, "bin", "appointments.exe.config");
            File.WriteAllText(config, "<?xml version=\"1.0\"?><configuration><appSettings>" +
                "<add key=\"serialNumber\" value=\"" + serial + "\" />" +
                "<add key=\"registeredUser\" value=\"\" /><add key=\"registeredCompany\" value=\"\" />" +
                "</appSettings></configuration>");
            return config;
        }

        private static string Setting(string config, string key)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(config);
            // The XPath selects the value attribute of the add element whose key matches.
            return doc.SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']/@value").Value;
        }

        [Fact]
        public void SerialNumberInstallerWritesTheRegistrationIntoTheConfig()
        {
            string dll = Copy("dorredor.installationactions.dll");
            string config = WriteConfig("");

            int exit = RunHost("/serialnumber=DXYG-1234-ABYW-5616", "\"/UserName=Ann Lee\"", "/CompanyName=Salon", "\"" + dll + "\"");

            Assert.Equal(0, exit);
            Assert.Equal("DXYG-1234-ABYW-5616", Setting(config, "serialNumber"));
            Assert.Equal("Ann Lee", Setting(config, "registeredUser"));
            Assert.Equal("Salon", Setting(config, "registeredCompany"));
        }

        [Fact]
        public void EmptySerialKeepsTheShippedValue()
        {
            string dll = Copy("dorredor.installationactions.dll");
            string config = WriteConfig("SHIPPED");

            // The exit code is ignored here; only the resulting config values matter.
            RunHost("/serialnumber=", "/UserName=Ann", "/CompanyName=Salon", "\"" + dll + "\"");

            Assert.Equal("SHIPPED", Setting(config, "serialNumber"));
            Assert.Equal("Ann", Setting(config, "registeredUser"));
        }

        [Fact]
        public void MissingConfigFailsTheInstall()
        {
            string dll = Copy("dorredor.installationactions.dll");

            // No config is written, so the action has nothing to update and the host returns 1.
            Assert.Equal(1, RunHost("/serialnumber=X", "/UserName=Ann", "/CompanyName=Salon", "\"" + dll + "\""));
        }

        [Fact]
        public void CopyCDWithoutADriveLeavesAnEmptyFolderThatUninstallRemoves()
        {
            string dll = Copy("InstallActions.dll");
            // This folder is expected in the root, the parent of bin, not inside bin.
            string contents = Path.Combine(_root, "CD Contents");

            Assert.Equal(0, RunHost("\"" + dll + "\""));
            Assert.True(Directory.Exists(contents));
            Assert.Empty(Directory.GetFileSystemEntries(contents));

            // The "/u" switch makes the host run the uninstall path of the same assembly.
            Assert.Equal(0, RunHost("/u", "\"" + dll + "\""));
            Assert.False(Directory.Exists(contents));
            // A second uninstall finds no folder and still succeeds.
            Assert.Equal(0, RunHost("/u", "\"" + dll + "\""));
        }
    }
}
