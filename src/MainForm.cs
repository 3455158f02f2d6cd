/*
 * Builds a window for editing game settings. On first load it finds the game folder and
 * preferences.xml, asks the user to confirm both, and stores them in application settings. It then
 * creates a backup helper and three tweakers, and each one fills its tab's controls. Each Apply
 * button copies control states back into one tweaker, and Apply All runs all three. A missing
 * path, or a backup or tweaker that fails to initialise, ends the process through
 * Environment.Exit. Load therefore either sets every tweaker field or exits, so the handlers use
 * those fields without null checks.
 */
using System;
using System.Windows.Forms;
using WoTMaster.Tweaks;
using WoTMaster.Seekers;
using WoTMaster.Utilities;

namespace WoTMaster
{
	public partial class MainForm : Form
	{
		public MainForm()
		{
			InitializeComponent();

			// The seekers are created here because Load uses them before any tweaker exists.
			_ids = new InstallDirectorySeeker();
			_pfs = new PreferencesFileSeeker();
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			// The search runs when either stored path is empty, and it finds and overwrites both.
			// For example, a stored install folder with an empty preferences path still goes
			// through the registry lookup and the folder confirmation again.
			if ((String.IsNullOrEmpty(Properties.Settings.Default.InstallLocation))
				|| (String.IsNullOrEmpty(Properties.Settings.Default.PreferencesFileLocation)))
			{
				String wargHome;

				try
				{
					// Any exception from the registry lookup is treated the same as finding
					// nothing.
					wargHome = _ids.FindDirectoryFromRegistry();
				}
				catch
				{
					wargHome = null;
				}

				if (String.IsNullOrEmpty(wargHome))
				{
					DialogResult dialogResult = MessageBox.Show(
						"Не удалось найти игровую папку используя системный реестр. Выполнить поиск папки на диске в автоматическом режиме?",
						"Вопрос",
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button1);

					// Yes starts the disk scan. No goes to the manual-selection question below.
					// The YesNo buttons allow only these two results.
					if (dialogResult == DialogResult.Yes)
					{
						try
						{
							// A failing disk scan is also folded into the empty-result case.
							wargHome = _ids.FindDirectoryFromHardDisk();
						}
						catch
						{
							wargHome = null;
						}

						if (String.IsNullOrEmpty(wargHome))
						{
							dialogResult = MessageBox.Show(
								"Поиск игровой папки на диске не дал результатов. Указать директорию вручную?",
								"Вопрос",
								MessageBoxButtons.YesNo,
								MessageBoxIcon.Question,
								MessageBoxDefaultButton.Button1);

							if (dialogResult == DialogResult.Yes)
							{
								wargHome = ManualInstallDirectorySelection();
							}
							else
							{
								// NoInstallDirectorySelected ends the process, so execution does
								// not continue past this call.
								NoInstallDirectorySelected();
							}
						}
					}
					else if (dialogResult == DialogResult.No)
					{
						dialogResult = MessageBox.Show(
							"Хотите ли вы указать директорию в которую установлена игра World of Tanks вручную?",
							"Вопрос",
							MessageBoxButtons.YesNo,
							MessageBoxIcon.Question,
							MessageBoxDefaultButton.Button1);

						if (dialogResult == DialogResult.Yes)
						{
							wargHome = ManualInstallDirectorySelection();
						}
						else if (dialogResult == DialogResult.No)
						{
							NoInstallDirectorySelected();
						}
					}
				}

				// Confirmation is asked even when the user has just picked the folder by hand.
				// Answering No opens the folder dialog again, and that second choice is used
				// without another confirmation.
				wargHome = VerifyInstallDirectory(wargHome);

				// The preferences file is searched for without using wargHome, so it does not
				// depend on which game folder was chosen.
				String prefLoc = _pfs.FindPreferenceFile();

				if (String.IsNullOrEmpty(prefLoc))
				{
					DialogResult dialogResult = MessageBox.Show(
						"Не удалось найти пусть к файлу preferences.xml. Указать путь к файлу вручную?",
						"Вопрос",
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button1);

					if (dialogResult == DialogResult.Yes)
					{
						prefLoc = ManualPreferencesFileSelection();
					}
					else if (dialogResult == DialogResult.No)
					{
						NoPreferencesFileSelected();
					}
				}

				// As with the folder, even a manually chosen file is shown for confirmation. No
				// leads to one more file dialog.
				prefLoc = VerifyPreferencesFile(prefLoc);

				InitializeTweakers(wargHome, prefLoc);

				// InitializeTweakers ends the program when any part fails, so only paths that all of
				// them accepted are saved, and the next launch skips the search and reuses them.
				Properties.Settings.Default.InstallLocation = wargHome;
				Properties.Settings.Default.PreferencesFileLocation = prefLoc;
				Properties.Settings.Default.Save();
			}
			else
			{
				// Stored paths go straight to the tweakers without confirmation. Only the search
				// branch above rewrites them, so a stored path that a tweaker rejects is not
				// replaced here.
				InitializeTweakers(
					Properties.Settings.Default.InstallLocation,
					Properties.Settings.Default.PreferencesFileLocation);
			}
		}

		/// <summary>
		/// Each tweaker is built in its own try block, so a failure in one shows its own error
		/// message and ends the program. The backup is made first, before any tweaker is created.
		/// </summary>
		private void InitializeTweakers(String il, String pf)
		{
			try
			{
				_prefBackup = new Backup(pf);
			}
			catch (Exception ex)
			{
				MessageBox.Show(
					String.Format("Возникла ошибка при создании резервной копии файла preferences.xml\nТекст ошибки:\n{0}", ex.Message),
					"Ошибка",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error,
					MessageBoxDefaultButton.Button1);

				// The process exits with code 0 even on this error path.
				Environment.Exit(0);
			}

			try
			{
				_prefTw = new PreferencesTweaksSimple(pf);

				checkBoxShowFps.Checked = _prefTw.ShowFps;
				checkBoxSkyLightMap.Checked = _prefTw.SKY_LIGHT_MAP;
				checkBoxMrtDepth.Checked = _prefTw.MRT_DEPTH;

				// Each enum value is used as a list position, so its numeric value must match the
				// item order set in the designer. For example, SHADER_VERSION_CAP 0 selects "3"
				// and 1 selects "2". A value outside the list throws, is caught below, and ends
				// the program.
				comboBoxShaderVersion.SelectedIndex = (Int32)_prefTw.SHADER_VERSION_CAP;
				comboBoxTextureQuality.SelectedIndex = (Int32)_prefTw.TEXTURE_QUALITY;
				comboBoxTextureFiltering.SelectedIndex = (Int32)_prefTw.TEXTURE_FILTERING;
				comboBoxShadowsQuality.SelectedIndex = (Int32)_prefTw.SHADOWS_QUALITY;
				// SHADOWS_COUNT is an int index rather than a count. Index 0 shows "32" and index
				// 6 shows "1", so the setter in the apply handler receives the index too.
				comboBoxShadowsCount.SelectedIndex = _prefTw.SHADOWS_COUNT;
				comboBoxTerrainRes.SelectedIndex = (Int32)_prefTw.TERRAIN_MESH_RESOLUTION;
				comboBoxSpeedtree.SelectedIndex = (Int32)_prefTw.SPEEDTREE_QUALITY;
				comboBoxWater.SelectedIndex = (Int32)_prefTw.WATER_QUALITY;
				comboBoxFarPlane.SelectedIndex = (Int32)_prefTw.FAR_PLANE;
				// FLORA_DENSITY is likewise an index, 0 to 4, into the five density items.
				comboBoxFlora.SelectedIndex = _prefTw.FLORA_DENSITY;
				comboBoxObjectLod.SelectedIndex = (Int32)_prefTw.OBJECT_LOD;
				comboBoxParticles.SelectedIndex = (Int32)_prefTw.VEHICLE_PARTICLES;

				checkBoxWindowed.Checked = _prefTw.Windowed;
				checkBoxVSync.Checked = _prefTw.WaitVSync;
				checkBoxTriple.Checked = _prefTw.TripleBuffering;
			}
			catch (Exception ex)
			{
				MessageBox.Show(
					String.Format("Возникла ошибка при инициализации мастера работы с файлом preferences.xml\nТекст ошибки:\n{0}", ex.Message),
					"Ошибка",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error,
					MessageBoxDefaultButton.Button1);

				Environment.Exit(0);
			}

			try
			{
				_particlesTw = new ParticlesTweaks(il);

				// Both smoke checkboxes come from the same tweaker, which reads from the install
				// folder rather than preferences.xml.
				checkBoxShotSmoke.Checked = _particlesTw.IsShotSmokeEnabled;
				checkBoxEngineSmoke.Checked = _particlesTw.IsEngineSmokeEnabled;
			}
			catch (Exception ex)
			{
				MessageBox.Show(
					String.Format("Возникла ошибка при инициализации мастера работы с файлами частиц\nТекст ошибки:\n{0}", ex.Message),
					"Ошибка",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error,
					MessageBoxDefaultButton.Button1);

				Environment.Exit(0);
			}

			try
			{
				_launcherTw = new LauncherTweaks(il);

				// Comparing with true leaves the box unchecked for any value other than exactly
				// true.
				checkBoxTorrents.Checked = (_launcherTw.IsTorrentsEnabled == true);
			}
			catch (Exception ex)
			{
				MessageBox.Show(
					String.Format("Возникла ошибка при инициализации мастера работы с настройками загрузчика\nТекст ошибки:\n{0}", ex.Message),
					"Ошибка",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error,
					MessageBoxDefaultButton.Button1);

				Environment.Exit(0);
			}
		}

		private String VerifyInstallDirectory(String il)
		{
			DialogResult dialogResult = MessageBox.Show(
				String.Format(
					"В результате поиска обнаружена игровая папка:\n{0}\n"
					+ "Является ли эта директория верной? (в противном случае необходимо указать папку вручную)",
					il),
				"Вопрос",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button1);

			if (dialogResult == DialogResult.Yes)
			{
				return il;
			}

			// The manually selected folder is returned without a second confirmation.
			return ManualInstallDirectorySelection();
		}

		/// <summary>
		/// Cancelling the dialog shows the closing message and ends the program.
		/// </summary>
		private String ManualInstallDirectorySelection()
		{
			DialogResult dialogResult = installLocationBrowserDialog.ShowDialog(this);

			if (dialogResult == DialogResult.OK)
			{
				return installLocationBrowserDialog.SelectedPath;
			}

			NoInstallDirectorySelected();
			// This return only satisfies the compiler, because NoInstallDirectorySelected has
			// already ended the process.
			return null;
		}

		private void NoInstallDirectorySelected()
		{
			MessageBox.Show(
				"Программа не может работать без указания папки игры и будет закрыта",
				"Ошибка",
				MessageBoxButtons.OK,
				MessageBoxIcon.Error,
				MessageBoxDefaultButton.Button1);

			Environment.Exit(0);
		}

		private String VerifyPreferencesFile(String pf)
		{
			DialogResult dialogResult = MessageBox.Show(
				String.Format(
					"В результате поиска обнаружена файл preferences.xml по следующему пути:\n{0}\n"
					+ "Является ли этот путь верным? (в противном случае необходимо указать путь вручную)",
					pf),
				"Вопрос",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button1);

			if (dialogResult == DialogResult.Yes)
			{
				return pf;
			}

			return ManualPreferencesFileSelection();
		}

		private String ManualPreferencesFileSelection()
		{
			// The dialog opens in the user's roaming application-data folder. The designer filter
			// allows only files named preferences.xml.
			preferencesOpenFileDialog.InitialDirectory =
				Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			DialogResult dialogResult = preferencesOpenFileDialog.ShowDialog(this);

			if (dialogResult == DialogResult.OK)
			{
				return preferencesOpenFileDialog.FileName;
			}

			NoPreferencesFileSelected();
			// As in the folder case, this line is reached only in form, since
			// NoPreferencesFileSelected exits.
			return null;
		}

		private void NoPreferencesFileSelected()
		{
			MessageBox.Show(
				"Программа не может работать без указания пути к файлу preferences.xml и будет закрыта",
				"Ошибка",
				MessageBoxButtons.OK,
				MessageBoxIcon.Error,
				MessageBoxDefaultButton.Button1);

			Environment.Exit(0);
		}

		private void goldCalcToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A new calculator form is created and shown modally on each click, blocking this
			// window until it closes.
			GoldCalculator gc = new GoldCalculator();

			gc.ShowDialog(this);
		}

		private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SettingsForm sf = new SettingsForm();

			sf.ShowDialog(this);
		}

		private void applyPrefsButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Every property is assigned before the single Save call. An exception in any
				// setter or cast skips the remaining assignments and Save, and shows the error
				// instead.
				_prefTw.ShowFps = checkBoxShowFps.Checked;
				_prefTw.SKY_LIGHT_MAP = checkBoxSkyLightMap.Checked;
				_prefTw.MRT_DEPTH = checkBoxMrtDepth.Checked;
				// Each combo index is cast back to the same enum that filled it in
				// InitializeTweakers, so the item order and enum values must stay in step in both
				// directions.
				_prefTw.SHADER_VERSION_CAP = (ShaderVersion)comboBoxShaderVersion.SelectedIndex;
				_prefTw.TEXTURE_QUALITY = (Quality)comboBoxTextureQuality.SelectedIndex;
				_prefTw.TEXTURE_FILTERING = (TextureFiltering)comboBoxTextureFiltering.SelectedIndex;
				_prefTw.SHADOWS_QUALITY = (QualityEx)comboBoxShadowsQuality.SelectedIndex;
				// The raw index is written back, matching how SHADOWS_COUNT was read.
				_prefTw.SHADOWS_COUNT = comboBoxShadowsCount.SelectedIndex;
				_prefTw.TERRAIN_MESH_RESOLUTION = (Quality)comboBoxTerrainRes.SelectedIndex;
				_prefTw.SPEEDTREE_QUALITY = (QualityEx)comboBoxSpeedtree.SelectedIndex;
				_prefTw.WATER_QUALITY = (QualityEx)comboBoxWater.SelectedIndex;
				_prefTw.FAR_PLANE = (Quality)comboBoxFarPlane.SelectedIndex;
				_prefTw.FLORA_DENSITY = comboBoxFlora.SelectedIndex;
				_prefTw.OBJECT_LOD = (Quality)comboBoxObjectLod.SelectedIndex;
				_prefTw.VEHICLE_PARTICLES = (Quality)comboBoxParticles.SelectedIndex;

				_prefTw.Windowed = checkBoxWindowed.Checked;
				_prefTw.WaitVSync = checkBoxVSync.Checked;
				_prefTw.TripleBuffering = checkBoxTriple.Checked;

				// Save is called once, after every property on this tab has been assigned.
				_prefTw.Save();
			}
			catch (Exception ex)
			{
				MessageBox.Show(
					String.Format("Возникла ошибка при вступлении в силу новых настроек в файле preferences.xml\nТекст ошибки:\n{0}", ex.Message),
					"Ошибка",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error,
					MessageBoxDefaultButton.Button1);
			}
		}

		private void applyEffectsButton_Click(object sender, EventArgs e)
		{
			try
			{
				// No Save call follows, so whatever these setters do is the whole effect of this
				// handler.
				_particlesTw.IsShotSmokeEnabled = checkBoxShotSmoke.Checked;
				_particlesTw.IsEngineSmokeEnabled = checkBoxEngineSmoke.Checked;
			}
			catch (Exception ex)
			{
				MessageBox.Show(
					String.Format("Возникла ошибка при вступлении в силу новых настроек эффектов\nТекст ошибки:\n{0}", ex.Message),
					"Ошибка",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error,
					MessageBoxDefaultButton.Button1);
			}
		}

		private void applyOtherButton_Click(object sender, EventArgs e)
		{
			try
			{
				// The single setting is assigned first and then saved. A failure in either step
				// shows one error message.
				_launcherTw.IsTorrentsEnabled = checkBoxTorrents.Checked;

				_launcherTw.Save();
			}
			catch (Exception ex)
			{
				MessageBox.Show(
					String.Format("Возникла ошибка при вступлении в силу новых настроек загрузчика\nТекст ошибки:\n{0}", ex.Message),
					"Ошибка",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error,
					MessageBoxDefaultButton.Button1);
			}
		}

		private void applyAllButton_Click(object sender, EventArgs e)
		{
			// Each handler catches its own exceptions, so a failure in one still lets the next
			// run. One click can therefore show up to three error boxes, in this order.
			applyPrefsButton_Click(sender, e);
			applyEffectsButton_Click(sender, e);
			applyOtherButton_Click(sender, e);
		}

		private void closeButton_Click(object sender, EventArgs e)
		{
			// Closing needs no extra save, because the paths were already saved during Load and
			// each tab saves through its own button.
			Close();
		}

		private void restorePrefsMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// The controls are not refreshed after a restore, so they still show the values
				// read at start-up.
				_prefBackup.Restore();
			}
			catch (Exception ex)
			{
				MessageBox.Show(
					String.Format("Возникла ошибка при попытке восстановить файл preferences.xml\nТекст ошибки:\n{0}", ex.Message),
					"Ошибка",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error,
					MessageBoxDefaultButton.Button1);

				// Returning here skips the success message, so the user sees only one of the two
				// boxes.
				return;
			}

			MessageBox.Show(
				"Файл preferences.xml успешно восстановлен из резервной копии",
				"Успех",
				MessageBoxButtons.OK,
				MessageBoxIcon.Information,
				MessageBoxDefaultButton.Button1);
		}

		private void backupPrefsMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// This uses the same Backup instance that was created for the preferences path at
				// start-up.
				_prefBackup.MakeNew();
			}
			catch (Exception ex)
			{
				MessageBox.Show(
					String.Format("Возникла ошибка при попытке создать резервную копию файла preferences.xml\nТекст ошибки:\n{0}", ex.Message),
					"Ошибка",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error,
					MessageBoxDefaultButton.Button1);

				return;
			}

			MessageBox.Show(
				"Резервная копия файла preferences.xml успешно создана",
				"Успех",
				MessageBoxButtons.OK,
				MessageBoxIcon.Information,
				MessageBoxDefaultButton.Button1);
		}
	}
}
