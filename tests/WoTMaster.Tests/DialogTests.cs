/*
 * Drives the gold calculator and settings dialogs through their named controls, and checks
 * GoldConverter directly for its rounding and remainder rules.
 */
using System;
using System.Windows.Forms;
using WoTMaster.Properties;
using WoTMaster.Utilities;
using Xunit;
using static WoTMaster.Tests.StubCopy;

namespace WoTMaster.Tests
{
    public class DialogTests
    {
        [Fact]
        public void GoldCalculatorShowsBothConversions()
        {
            using (var form = new GoldCalculator())
            {
                // The form is shown so that PerformClick works, because Button.PerformClick raises
                // Click only on a control that can be selected.
                form.Show();
                Find<TextBox>(form, "textBoxAmount").Text = "100";
                // The currency combo stays at index 0, which the constructor selects, so 100 is
                // converted from the first Currency value and must read 815 золота.
                Find<Button>(form, "toGoldButton").PerformClick();
                Find<TextBox>(form, "textBoxExp").Text = "260";
                Find<Button>(form, "expToGoldButton").PerformClick();

                Assert.Equal("815 золота", Find<Label>(form, "currencyResultLabel").Text);
                Assert.Equal("10 золота, остаток 10 опыта", Find<Label>(form, "expResultLabel").Text);
            }
        }

        [Fact]
        public void GoldConverterRoundsToTwoDecimalsAndTruncatesExperience()
        {
            var converter = new GoldConverter();

            // 1.234 BYR must give 0.1 and 1 gold must give 0.12 RUB, which pins down rounding to
            // two decimal places.
            Assert.Equal(0.1, converter.ConvertToGold(Currency.BYR, 1.234));
            Assert.Equal(0.12, converter.ConvertFromGold(Currency.RUB, 1));
            // 49 experience must give 1 whole gold with 24 experience left over, not a fractional
            // amount.
            GoldExp goldExp = converter.ConvertExpToGold(49);
            Assert.Equal(1, goldExp.Gold);
            Assert.Equal(24, goldExp.Exp);
        }

        [Fact]
        public void SettingsFormSavesOnSaveAndKeepsTheOldPathsOnCancel()
        {
            // Settings.Default is shared by the whole process, so known paths are set first. The
            // form is expected to load them into its boxes.
            Settings.Default.InstallLocation = "old game";
            Settings.Default.PreferencesFileLocation = "old preferences";

            using (var form = new SettingsForm())
            {
                form.Show();
                Assert.Equal("old game", Find<TextBox>(form, "textBoxInstallLocation").Text);
                Find<TextBox>(form, "textBoxInstallLocation").Text = "new game";
                Find<Button>(form, "saveButton").PerformClick();
            }
            // After Save, the edited install path is stored and the untouched preferences path
            // keeps its old value.
            Assert.Equal("new game", Settings.Default.InstallLocation);
            Assert.Equal("old preferences", Settings.Default.PreferencesFileLocation);

            using (var form = new SettingsForm())
            {
                form.Show();
                Find<TextBox>(form, "textBoxPreferencesFileLocation").Text = String.Empty;
                // Cancel must leave the stored path as it was, even though its box was emptied.
                Find<Button>(form, "cancelButton").PerformClick();
            }
            Assert.Equal("old preferences", Settings.Default.PreferencesFileLocation);
        }
    }
}
