/*
 * Gives each test its own copy of the stubs folder that sits beside the test assembly. The copy
 * lives under a random temp folder, which is deleted on dispose. The class also provides the
 * paths, XML readers and control lookups the tests use. ShowMainForm stores this copy's paths in
 * Settings.Default before building the window, so the window works only on the copy.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using WoTMaster.Properties;
using Xunit;

// The forms share Settings.Default and the current folder, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WoTMaster.Tests
{
    /// <summary>A temporary copy of the stand-in game folder and preferences file in stubs/.</summary>
    internal sealed class StubCopy : IDisposable
    {
        public StubCopy()
        {
            Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // BaseDirectory is the test output folder, so the stubs folder must be deployed there
            // with the build.
            CopyDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs"), Root);
        }

        public String Root { get; }
        public String Game => Path.Combine(Root, "game");
        public String Preferences => Path.Combine(Root, "appdata", "W", "preferences.xml");
        public String ShotFolder => Path.Combine(Game, "res", "particles", "Shot");
        public String ExhaustFolder => Path.Combine(Game, "res", "particles", "Tank", "exhaust");

        /// <summary>Shows the main window with both saved paths on this copy, as a second start does.</summary>
        public MainForm ShowMainForm()
        {
            // Both paths are stored before the form is constructed, because the form is expected
            // to read them as it opens.
            Settings.Default.InstallLocation = Game;
            Settings.Default.PreferencesFileLocation = Preferences;
            var form = new MainForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// The file is reloaded on every call, so it shows what apply just wrote. Single fails the
        /// test if the label is missing or appears twice.
        /// </summary>
        public String Option(String label) =>
            XDocument.Load(Preferences).Descendants("entry")
                .Single(e => e.Element("label").Value == label).Element("activeOption").Value;

        public String Element(String name) => XDocument.Load(Preferences).Descendants(name).Single().Value;

        public String LauncherTransport() =>
            XDocument.Load(Path.Combine(Game, "WOTLauncher.cfg")).Descendants("launcher_transport").Single().Value;

        /// <summary>
        /// The search goes into nested containers such as tab pages, and Single turns a missing or
        /// repeated name into a failure.
        /// </summary>
        public static T Find<T>(Control parent, String name) where T : Control =>
            (T)parent.Controls.Find(name, true).Single();

        public static void SelectTab(Form form, Int32 index) => Find<TabControl>(form, "tabControl1").SelectedIndex = index;

        /// <summary>
        /// This deletes the whole copy recursively. Tests dispose their form first, since the
        /// form's using block sits inside this one.
        /// </summary>
        public void Dispose() => Directory.Delete(Root, true);

        private static void CopyDirectory(String from, String to)
        {
            Directory.CreateDirectory(to);
            // Files are copied first, then each subfolder recursively under the same name, so the
            // copy matches the stubs layout.
            foreach (String file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (String directory in Directory.GetDirectories(from))
                CopyDirectory(directory, Path.Combine(to, Path.GetFileName(directory)));
        }
    }
}
