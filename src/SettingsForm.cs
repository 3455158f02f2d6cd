using System;
using System.Windows.Forms;

namespace WoTMaster
{
	public partial class SettingsForm : Form
	{
		public SettingsForm()
		{
			InitializeComponent();

			textBoxInstallLocation.Text = Properties.Settings.Default.InstallLocation;
			textBoxPreferencesFileLocation.Text = Properties.Settings.Default.PreferencesFileLocation;
		}

		/// <summary>
		/// The paths are read by MainForm_Load, so they take effect at the next start. An empty
		/// field is saved as it is and makes that start search again.
		/// </summary>
		private void saveButton_Click(object sender, EventArgs e)
		{
			Properties.Settings.Default.InstallLocation = textBoxInstallLocation.Text;
			Properties.Settings.Default.PreferencesFileLocation = textBoxPreferencesFileLocation.Text;
			Properties.Settings.Default.Save();

			Close();
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
