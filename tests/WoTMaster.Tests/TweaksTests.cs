/*
 * Tests ParticlesTweaks and Backup against a fresh StubCopy. Missing particle files must raise
 * their group's exception, which records whether original or renamed files were absent. Switching
 * shot smoke off and on must rename files both ways. Backup must restore its saved copy until the
 * .bak file disappears.
 */
using System;
using System.IO;
using WoTMaster.Tweaks;
using WoTMaster.Utilities;
using Xunit;

namespace WoTMaster.Tests
{
    public class TweaksTests
    {
        [Fact]
        public void MissingParticleFilesThrowTheirGroupsExceptionWithTheMissingType()
        {
            using (var stubs = new StubCopy())
            {
                foreach (String file in Directory.GetFiles(stubs.ExhaustFolder))
                    File.Delete(file);
                // With the exhaust files deleted and the shot files intact, construction throws
                // the engine group's exception with FileType Original.
                var engine = Assert.Throws<NoEngineParticlesFilesException>(() => new ParticlesTweaks(stubs.Game));
                Assert.Equal(ParticlesFileType.Original, engine.FileType);

                foreach (String file in Directory.GetFiles(stubs.ShotFolder))
                    File.Delete(file);
                // Once both groups are empty, the shot exception is the one raised.
                var shot = Assert.Throws<NoShotParticlesFilesException>(() => new ParticlesTweaks(stubs.Game));
                Assert.Equal(ParticlesFileType.Original, shot.FileType);

                Directory.Delete(stubs.ShotFolder);
                // Removing the folder itself yields DirectoryNotFoundException instead of a group
                // exception.
                Assert.Throws<DirectoryNotFoundException>(() => new ParticlesTweaks(stubs.Game));
            }
        }

        [Fact]
        public void ParticlesSwitchBackOnAndThrowRenamedWhenTheOffFilesAreGone()
        {
            using (var stubs = new StubCopy())
            {
                var tweaks = new ParticlesTweaks(stubs.Game);
                tweaks.IsShotSmokeEnabled = false;
                // Switching the group off twice in a row must not throw, and the property still
                // reads false afterwards.
                tweaks.IsShotSmokeEnabled = false;
                Assert.False(tweaks.IsShotSmokeEnabled);
                tweaks.IsShotSmokeEnabled = true;
                Assert.Equal(2, Directory.GetFiles(stubs.ShotFolder, "*.xml").Length);
                Assert.Empty(Directory.GetFiles(stubs.ShotFolder, "*.off"));

                tweaks.IsShotSmokeEnabled = false;
                // Deleting the renamed .off files leaves nothing to switch back. Turning the group
                // on then reports FileType Renamed.
                foreach (String file in Directory.GetFiles(stubs.ShotFolder))
                    File.Delete(file);
                var shot = Assert.Throws<NoShotParticlesFilesException>(() => tweaks.IsShotSmokeEnabled = true);
                Assert.Equal(ParticlesFileType.Renamed, shot.FileType);
            }
        }

        [Fact]
        public void BackupRestoresTheStartCopyThenTheNewOneAndThrowsWithoutIt()
        {
            using (var stubs = new StubCopy())
            {
                String atStart = File.ReadAllText(stubs.Preferences);
                // The constructor keeps the contents of the file as they are at this moment.
                // Restore writes those contents back.
                var backup = new Backup(stubs.Preferences);

                File.WriteAllText(stubs.Preferences, "changed");
                backup.Restore();
                Assert.Equal(atStart, File.ReadAllText(stubs.Preferences));

                File.WriteAllText(stubs.Preferences, "copied");
                // MakeNew replaces the saved copy with the current contents, so the next Restore
                // returns "copied".
                backup.MakeNew();
                File.WriteAllText(stubs.Preferences, "changed again");
                backup.Restore();
                Assert.Equal("copied", File.ReadAllText(stubs.Preferences));

                // Once the .bak file beside the preferences file is deleted, Restore throws
                // FileNotFoundException.
                File.Delete(stubs.Preferences + ".bak");
                Assert.Throws<FileNotFoundException>(() => backup.Restore());
            }
        }
    }
}
