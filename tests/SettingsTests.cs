/*
 * Checks that a MachineInstallation file beside the assembly moves settings storage to an
 * FFFilterGUI folder under the user's application data. The test creates that folder, saves
 * settings there and loads them back. The marker and XDG_CONFIG_HOME are restored afterwards, so
 * other tests go back to the folder beside the assembly.
 */
using System;
using System.IO;
using Xunit;

namespace FFFilterGUI.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void MachineInstallKeepsSettingsInTheUsersFolder()
        {
            String marker = Path.Combine(Path.GetDirectoryName(typeof(Settings).Assembly.Location), "MachineInstallation");
            String config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            String home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // On Unix, .NET takes ApplicationData from XDG_CONFIG_HOME, so a random temp home
            // keeps the real user folder untouched.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            File.WriteAllText(marker, "");
            try
            {
                String folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FFFilterGUI");
                // This confirms that the redirect took effect before storage is compared.
                Assert.StartsWith(home, folder);
                Assert.Equal(folder, Settings.getStoragePath());
                Assert.True(Directory.Exists(folder));

                Settings saved = new Settings();
                saved.FFmpegBinariesPath = "/usr/bin";
                saved.Save();
                Assert.True(File.Exists(Path.Combine(folder, "settings.xml")));
                Assert.Equal("/usr/bin", Settings.Load().FFmpegBinariesPath);
            }
            finally
            {
                // The marker must be removed, or every later test would store its files in the
                // user folder.
                File.Delete(marker);
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
                if (Directory.Exists(home))
                    Directory.Delete(home, true);
            }
        }
    }
}
