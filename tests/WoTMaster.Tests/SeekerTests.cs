/*
 * Tests the seekers that locate the game folder and preferences.xml. They work through real
 * entries in the machine-wide uninstall registry key, a temporary current folder and the
 * XDG_CONFIG_HOME variable. Each test puts back what it changed in a finally block, so a failed
 * assertion leaves no entries, folders or variables behind.
 */
using System;
using System.IO;
using Microsoft.Win32;
using WoTMaster.Seekers;
using Xunit;

namespace WoTMaster.Tests
{
    public class SeekerTests
    {
        private const String UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        [Fact]
        public void RegistrySearchSkipsEntriesWithoutANameOrALocationAndTrimsTheTrailingBackslash()
        {
            // A fresh GUID in the entry names keeps these test entries apart from real ones and
            // from entries left by any other run.
            String id = "WoTMasterTests" + Guid.NewGuid().ToString("N");
            using (RegistryKey uninstall = Registry.LocalMachine.CreateSubKey(UninstallKey))
            {
                // Entry A has no values at all, and entry B has the name but an empty location.
                // The search must pass over both and return null.
                uninstall.CreateSubKey(id + "A").Close();
                AddGame(uninstall, id + "B", "");
            }

            try
            {
                Assert.Null(new InstallDirectorySeeker().FindDirectoryFromRegistry());

                using (RegistryKey uninstall = Registry.LocalMachine.OpenSubKey(UninstallKey, true))
                    AddGame(uninstall, id + "C", @"D:\Games\Tanks\");
                Assert.Equal(@"D:\Games\Tanks", new InstallDirectorySeeker().FindDirectoryFromRegistry());
            }
            finally
            {
                using (RegistryKey uninstall = Registry.LocalMachine.OpenSubKey(UninstallKey, true))
                {
                    uninstall.DeleteSubKeyTree(id + "A");
                    uninstall.DeleteSubKeyTree(id + "B");
                    // C is removed with throwOnMissingSubKey set to false, because the try block
                    // can fail before C is created. A and B always exist by this point.
                    uninstall.DeleteSubKeyTree(id + "C", false);
                }
            }
        }

        private static void AddGame(RegistryKey uninstall, String id, String installLocation)
        {
            using (RegistryKey game = uninstall.CreateSubKey(id))
            {
                game.SetValue("DisplayName", "World of Tanks");
                game.SetValue("InstallLocation", installLocation);
            }
        }

        [Fact]
        public void DiskSearchPassesOverAFolderWithSeveralMatchesAndAMissingOne()
        {
            String oldDirectory = Environment.CurrentDirectory;
            // A random folder under the temp path gives each run its own tree, and the tree is
            // deleted afterwards.
            String root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // Under Linux these Windows folder names are plain relative names in the current folder.
            Directory.CreateDirectory(Path.Combine(root, @"C:\Program Files", "World of Tanks"));
            Directory.CreateDirectory(Path.Combine(root, @"C:\Program Files", "World_of_Tanks"));
            // Program Files holds two candidate folders and D:\Games holds one. The search is
            // expected to pass over the first and return the single D:\Games match.
            Directory.CreateDirectory(Path.Combine(root, @"D:\Games", "World of Tanks"));

            try
            {
                // The current folder is moved into the temporary tree, so the seeker's folder
                // names resolve inside it. It is restored before the tree is deleted.
                Environment.CurrentDirectory = root;
                var seeker = new InstallDirectorySeeker();

                Assert.Equal(Path.Combine(@"D:\Games", "World of Tanks"), seeker.FindDirectoryFromHardDisk());
            }
            finally
            {
                Environment.CurrentDirectory = oldDirectory;
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void PreferencesFileIsFoundOnlyInAFolderWThatHoldsIt()
        {
            String oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            using (var stubs = new StubCopy())
            {
                try
                {
                    // Pointing XDG_CONFIG_HOME at the copy's appdata folder makes the seeker find
                    // the copy's preferences.xml.
                    Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(stubs.Root, "appdata"));
                    Assert.Equal(stubs.Preferences, new PreferencesFileSeeker().FindPreferenceFile());

                    // With the file gone, the same folder must no longer be reported, and the
                    // seeker returns null.
                    File.Delete(stubs.Preferences);
                    Assert.Null(new PreferencesFileSeeker().FindPreferenceFile());
                }
                finally
                {
                    // The variable is restored even on failure, since other tests run in the same
                    // process.
                    Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
                }
            }
        }
    }
}
