/*
 * Opens the main window on a fresh StubCopy for each test. The tests check that its three tabs
 * read the copied game folder and preferences file, and that each apply button writes only its own
 * group. Graphics choices go into preferences.xml, smoke effects into renamed particle files, and
 * the torrents option into WOTLauncher.cfg. The apply-all button is checked to do all three at
 * once. Each form is disposed before its copy, because the using blocks close in reverse order.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static WoTMaster.Tests.StubCopy;

namespace WoTMaster.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void SavedPathsOpenTheWindowOnTheirFilesAndBackUpThePreferences()
        {
            using (var stubs = new StubCopy())
            using (MainForm form = stubs.ShowMainForm())
            {
                // The window must open straight onto the saved paths, and its controls must
                // reflect what the copied preferences and particle files hold.
                Assert.True(form.Visible);
                Assert.True(Find<CheckBox>(form, "checkBoxShowFps").Checked);
                Assert.True(Find<CheckBox>(form, "checkBoxSkyLightMap").Checked);
                Assert.True(Find<CheckBox>(form, "checkBoxMrtDepth").Checked);
                Assert.Equal(2, Find<ComboBox>(form, "comboBoxTextureFiltering").SelectedIndex);
                Assert.Equal(2, Find<ComboBox>(form, "comboBoxShadowsCount").SelectedIndex);
                Assert.Equal(3, Find<ComboBox>(form, "comboBoxFlora").SelectedIndex);
                Assert.True(Find<CheckBox>(form, "checkBoxTriple").Checked);
                Assert.True(Find<CheckBox>(form, "checkBoxShotSmoke").Checked);
                Assert.True(Find<CheckBox>(form, "checkBoxEngineSmoke").Checked);
                Assert.False(Find<CheckBox>(form, "checkBoxTorrents").Checked);
                // Opening the window must leave a .bak file beside preferences.xml with exactly
                // the same contents.
                Assert.Equal(File.ReadAllText(stubs.Preferences), File.ReadAllText(stubs.Preferences + ".bak"));
            }
        }

        [Fact]
        public void GraphicsTabApplyWritesThePreferencesFile()
        {
            using (var stubs = new StubCopy())
            using (MainForm form = stubs.ShowMainForm())
            {
                // These two boxes are unticked, yet their options are expected to be written as 1
                // below, so these options are stored inverted from their boxes.
                Find<CheckBox>(form, "checkBoxSkyLightMap").Checked = false;
                Find<CheckBox>(form, "checkBoxMrtDepth").Checked = false;
                // Combo indices are expected to be written unchanged as option values: 1, 6 and 4
                // come back as "1", "6" and "4".
                Find<ComboBox>(form, "comboBoxShaderVersion").SelectedIndex = 1;
                Find<ComboBox>(form, "comboBoxShadowsCount").SelectedIndex = 6;
                Find<ComboBox>(form, "comboBoxFlora").SelectedIndex = 4;
                Find<CheckBox>(form, "checkBoxVSync").Checked = true;
                Find<Button>(form, "applyPrefsButton").PerformClick();

                Assert.Equal("1", stubs.Option("SKY_LIGHT_MAP"));
                Assert.Equal("1", stubs.Option("MRT_DEPTH"));
                Assert.Equal("1", stubs.Option("SHADER_VERSION_CAP"));
                Assert.Equal("6", stubs.Option("SHADOWS_COUNT"));
                Assert.Equal("4", stubs.Option("FLORA_DENSITY"));
                Assert.Equal("true", stubs.Element("waitVSync"));
                // Values the test never touched, TEXTURE_QUALITY and showFPS, are checked as well.
                // They must still read "1" and "true" after apply.
                Assert.Equal("1", stubs.Option("TEXTURE_QUALITY"));
                Assert.Equal("true", stubs.Element("showFPS"));
            }
        }

        [Fact]
        public void EffectsTabApplyRenamesOnlyTheUntickedGroup()
        {
            using (var stubs = new StubCopy())
            using (MainForm form = stubs.ShowMainForm())
            {
                // The effects tab is selected first because its apply button cannot be clicked
                // from code while its page is hidden.
                SelectTab(form, 1);
                Find<CheckBox>(form, "checkBoxShotSmoke").Checked = false;
                Find<Button>(form, "applyEffectsButton").PerformClick();

                // Only the shot group was unticked, so its two files must all gain .off while the
                // exhaust files stay as .xml.
                Assert.Empty(Directory.GetFiles(stubs.ShotFolder, "*.xml"));
                Assert.Equal(2, Directory.GetFiles(stubs.ShotFolder, "*.xml.off").Length);
                Assert.Equal(2, Directory.GetFiles(stubs.ExhaustFolder, "*.xml").Length);
                Assert.Empty(Directory.GetFiles(stubs.ExhaustFolder, "*.off"));
            }
        }

        [Fact]
        public void OtherTabApplySwitchesTheLauncherTransport()
        {
            using (var stubs = new StubCopy())
            using (MainForm form = stubs.ShowMainForm())
            {
                SelectTab(form, 2);
                Find<CheckBox>(form, "checkBoxTorrents").Checked = true;
                Find<Button>(form, "applyOtherButton").PerformClick();

                // Ticking the torrents box is expected to set launcher_transport to 3 in
                // WOTLauncher.cfg.
                Assert.Equal("3", stubs.LauncherTransport());
            }
        }

        [Fact]
        public void ApplyAllWritesAllThreeGroups()
        {
            using (var stubs = new StubCopy())
            using (MainForm form = stubs.ShowMainForm())
            {
                Find<CheckBox>(form, "checkBoxShowFps").Checked = false;
                Find<CheckBox>(form, "checkBoxEngineSmoke").Checked = false;
                Find<CheckBox>(form, "checkBoxTorrents").Checked = true;
                // Apply-all is pressed without changing tabs, and it must still write the
                // graphics, effects and launcher changes made on all three tabs.
                Find<Button>(form, "applyAllButton").PerformClick();

                Assert.Equal("false", stubs.Element("showFPS"));
                Assert.Empty(Directory.GetFiles(stubs.ExhaustFolder, "*.xml"));
                Assert.Equal(2, Directory.GetFiles(stubs.ShotFolder, "*.xml").Length);
                Assert.Equal("3", stubs.LauncherTransport());
            }
        }
    }
}
