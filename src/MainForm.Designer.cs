namespace WoTMaster
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.checkBoxShotSmoke = new System.Windows.Forms.CheckBox();
			this.checkBoxEngineSmoke = new System.Windows.Forms.CheckBox();
			this.installLocationBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.preferencesOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.mainMenu = new System.Windows.Forms.MenuStrip();
			this.программаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.резервированиеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.restorePrefsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.backupPrefsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.инструментыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.goldCalcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.checkBoxTriple = new System.Windows.Forms.CheckBox();
			this.checkBoxVSync = new System.Windows.Forms.CheckBox();
			this.checkBoxWindowed = new System.Windows.Forms.CheckBox();
			this.comboBoxParticles = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.comboBoxObjectLod = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.comboBoxFlora = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.comboBoxFarPlane = new System.Windows.Forms.ComboBox();
			this.comboBoxWater = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.comboBoxSpeedtree = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.comboBoxTerrainRes = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.comboBoxShadowsCount = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.comboBoxShadowsQuality = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.comboBoxTextureFiltering = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.comboBoxTextureQuality = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.checkBoxMrtDepth = new System.Windows.Forms.CheckBox();
			this.checkBoxSkyLightMap = new System.Windows.Forms.CheckBox();
			this.checkBoxShowFps = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBoxShaderVersion = new System.Windows.Forms.ComboBox();
			this.applyPrefsButton = new System.Windows.Forms.Button();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.applyEffectsButton = new System.Windows.Forms.Button();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBoxTorrents = new System.Windows.Forms.CheckBox();
			this.applyOtherButton = new System.Windows.Forms.Button();
			this.closeButton = new System.Windows.Forms.Button();
			this.applyAllButton = new System.Windows.Forms.Button();
			this.mainMenu.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.SuspendLayout();
			// 
			// checkBoxShotSmoke
			// 
			this.checkBoxShotSmoke.AutoSize = true;
			this.checkBoxShotSmoke.Location = new System.Drawing.Point(16, 14);
			this.checkBoxShotSmoke.Name = "checkBoxShotSmoke";
			this.checkBoxShotSmoke.Size = new System.Drawing.Size(117, 17);
			this.checkBoxShotSmoke.TabIndex = 0;
			this.checkBoxShotSmoke.Text = "Дым от выстрела";
			this.checkBoxShotSmoke.UseVisualStyleBackColor = true;
			// 
			// checkBoxEngineSmoke
			// 
			this.checkBoxEngineSmoke.AutoSize = true;
			this.checkBoxEngineSmoke.Location = new System.Drawing.Point(16, 85);
			this.checkBoxEngineSmoke.Name = "checkBoxEngineSmoke";
			this.checkBoxEngineSmoke.Size = new System.Drawing.Size(127, 17);
			this.checkBoxEngineSmoke.TabIndex = 1;
			this.checkBoxEngineSmoke.Text = "Выхлопы двигателя";
			this.checkBoxEngineSmoke.UseVisualStyleBackColor = true;
			// 
			// preferencesOpenFileDialog
			// 
			this.preferencesOpenFileDialog.FileName = "preferences.xml";
			this.preferencesOpenFileDialog.Filter = "Файл настроек|preferences.xml";
			// 
			// mainMenu
			// 
			this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.программаToolStripMenuItem,
            this.инструментыToolStripMenuItem});
			this.mainMenu.Location = new System.Drawing.Point(0, 0);
			this.mainMenu.Name = "mainMenu";
			this.mainMenu.Size = new System.Drawing.Size(401, 24);
			this.mainMenu.TabIndex = 2;
			this.mainMenu.Text = "mainMenu";
			// 
			// программаToolStripMenuItem
			// 
			this.программаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.резервированиеToolStripMenuItem});
			this.программаToolStripMenuItem.Name = "программаToolStripMenuItem";
			this.программаToolStripMenuItem.Size = new System.Drawing.Size(84, 20);
			this.программаToolStripMenuItem.Text = "Программа";
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.settingsToolStripMenuItem.Text = "Настройки";
			this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
			// 
			// резервированиеToolStripMenuItem
			// 
			this.резервированиеToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restorePrefsMenuItem,
            this.backupPrefsMenuItem});
			this.резервированиеToolStripMenuItem.Name = "резервированиеToolStripMenuItem";
			this.резервированиеToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.резервированиеToolStripMenuItem.Text = "Резервирование";
			// 
			// restorePrefsMenuItem
			// 
			this.restorePrefsMenuItem.Name = "restorePrefsMenuItem";
			this.restorePrefsMenuItem.Size = new System.Drawing.Size(243, 22);
			this.restorePrefsMenuItem.Text = "Восстановить preferences.xml";
			this.restorePrefsMenuItem.Click += new System.EventHandler(this.restorePrefsMenuItem_Click);
			// 
			// backupPrefsMenuItem
			// 
			this.backupPrefsMenuItem.Name = "backupPrefsMenuItem";
			this.backupPrefsMenuItem.Size = new System.Drawing.Size(243, 22);
			this.backupPrefsMenuItem.Text = "Создать копию preferences.xml";
			this.backupPrefsMenuItem.Click += new System.EventHandler(this.backupPrefsMenuItem_Click);
			// 
			// инструментыToolStripMenuItem
			// 
			this.инструментыToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.goldCalcToolStripMenuItem});
			this.инструментыToolStripMenuItem.Name = "инструментыToolStripMenuItem";
			this.инструментыToolStripMenuItem.Size = new System.Drawing.Size(95, 20);
			this.инструментыToolStripMenuItem.Text = "Инструменты";
			// 
			// goldCalcToolStripMenuItem
			// 
			this.goldCalcToolStripMenuItem.Name = "goldCalcToolStripMenuItem";
			this.goldCalcToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.goldCalcToolStripMenuItem.Text = "Калькулятор золота";
			this.goldCalcToolStripMenuItem.Click += new System.EventHandler(this.goldCalcToolStripMenuItem_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(0, 27);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(401, 435);
			this.tabControl1.TabIndex = 3;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.panel1);
			this.tabPage1.Controls.Add(this.applyPrefsButton);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(393, 409);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "preferences.xml";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.checkBoxTriple);
			this.panel1.Controls.Add(this.checkBoxVSync);
			this.panel1.Controls.Add(this.checkBoxWindowed);
			this.panel1.Controls.Add(this.comboBoxParticles);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.comboBoxObjectLod);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.comboBoxFlora);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.comboBoxFarPlane);
			this.panel1.Controls.Add(this.comboBoxWater);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.comboBoxSpeedtree);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.comboBoxTerrainRes);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.comboBoxShadowsCount);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.comboBoxShadowsQuality);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.comboBoxTextureFiltering);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.comboBoxTextureQuality);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.checkBoxMrtDepth);
			this.panel1.Controls.Add(this.checkBoxSkyLightMap);
			this.panel1.Controls.Add(this.checkBoxShowFps);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.comboBoxShaderVersion);
			this.panel1.Location = new System.Drawing.Point(8, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(377, 367);
			this.panel1.TabIndex = 1;
			// 
			// checkBoxTriple
			// 
			this.checkBoxTriple.AutoSize = true;
			this.checkBoxTriple.Location = new System.Drawing.Point(8, 444);
			this.checkBoxTriple.Name = "checkBoxTriple";
			this.checkBoxTriple.Size = new System.Drawing.Size(139, 17);
			this.checkBoxTriple.TabIndex = 29;
			this.checkBoxTriple.Text = "Тройная буферизация";
			this.checkBoxTriple.UseVisualStyleBackColor = true;
			// 
			// checkBoxVSync
			// 
			this.checkBoxVSync.AutoSize = true;
			this.checkBoxVSync.Location = new System.Drawing.Point(8, 421);
			this.checkBoxVSync.Name = "checkBoxVSync";
			this.checkBoxVSync.Size = new System.Drawing.Size(178, 17);
			this.checkBoxVSync.TabIndex = 28;
			this.checkBoxVSync.Text = "Вертикальная синхронизация";
			this.checkBoxVSync.UseVisualStyleBackColor = true;
			// 
			// checkBoxWindowed
			// 
			this.checkBoxWindowed.AutoSize = true;
			this.checkBoxWindowed.Location = new System.Drawing.Point(8, 398);
			this.checkBoxWindowed.Name = "checkBoxWindowed";
			this.checkBoxWindowed.Size = new System.Drawing.Size(109, 17);
			this.checkBoxWindowed.TabIndex = 27;
			this.checkBoxWindowed.Text = "Оконный режим";
			this.checkBoxWindowed.UseVisualStyleBackColor = true;
			// 
			// comboBoxParticles
			// 
			this.comboBoxParticles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxParticles.FormattingEnabled = true;
			this.comboBoxParticles.Items.AddRange(new object[] {
            "Качество",
            "Производительность",
            "Отключены"});
			this.comboBoxParticles.Location = new System.Drawing.Point(147, 369);
			this.comboBoxParticles.Name = "comboBoxParticles";
			this.comboBoxParticles.Size = new System.Drawing.Size(110, 21);
			this.comboBoxParticles.TabIndex = 26;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(5, 372);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(113, 13);
			this.label15.TabIndex = 25;
			this.label15.Text = "Отображение частиц";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(5, 345);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(126, 13);
			this.label14.TabIndex = 24;
			this.label14.Text = "Детализация объектов";
			// 
			// comboBoxObjectLod
			// 
			this.comboBoxObjectLod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxObjectLod.FormattingEnabled = true;
			this.comboBoxObjectLod.Items.AddRange(new object[] {
            "Высокая",
            "Средняя",
            "Низкая"});
			this.comboBoxObjectLod.Location = new System.Drawing.Point(147, 342);
			this.comboBoxObjectLod.Name = "comboBoxObjectLod";
			this.comboBoxObjectLod.Size = new System.Drawing.Size(110, 21);
			this.comboBoxObjectLod.TabIndex = 23;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(5, 318);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(95, 13);
			this.label13.TabIndex = 22;
			this.label13.Text = "Плотность травы";
			// 
			// comboBoxFlora
			// 
			this.comboBoxFlora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFlora.FormattingEnabled = true;
			this.comboBoxFlora.Items.AddRange(new object[] {
            "Высокая",
            "Средняя",
            "Низкая",
            "Очень низкая",
            "Травы нет"});
			this.comboBoxFlora.Location = new System.Drawing.Point(147, 315);
			this.comboBoxFlora.Name = "comboBoxFlora";
			this.comboBoxFlora.Size = new System.Drawing.Size(110, 21);
			this.comboBoxFlora.TabIndex = 21;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(5, 291);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(119, 13);
			this.label12.TabIndex = 20;
			this.label12.Text = "Дальность отрисовки";
			// 
			// comboBoxFarPlane
			// 
			this.comboBoxFarPlane.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFarPlane.FormattingEnabled = true;
			this.comboBoxFarPlane.Items.AddRange(new object[] {
            "100%",
            "75%",
            "50%"});
			this.comboBoxFarPlane.Location = new System.Drawing.Point(147, 288);
			this.comboBoxFarPlane.Name = "comboBoxFarPlane";
			this.comboBoxFarPlane.Size = new System.Drawing.Size(110, 21);
			this.comboBoxFarPlane.TabIndex = 19;
			// 
			// comboBoxWater
			// 
			this.comboBoxWater.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxWater.FormattingEnabled = true;
			this.comboBoxWater.Items.AddRange(new object[] {
            "Высокое",
            "Среднее",
            "Низкое",
            "Очень низкое"});
			this.comboBoxWater.Location = new System.Drawing.Point(147, 261);
			this.comboBoxWater.Name = "comboBoxWater";
			this.comboBoxWater.Size = new System.Drawing.Size(110, 21);
			this.comboBoxWater.TabIndex = 18;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(5, 264);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(83, 13);
			this.label11.TabIndex = 17;
			this.label11.Text = "Качество воды";
			// 
			// comboBoxSpeedtree
			// 
			this.comboBoxSpeedtree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSpeedtree.FormattingEnabled = true;
			this.comboBoxSpeedtree.Items.AddRange(new object[] {
            "Высокое",
            "Среднее",
            "Низкое",
            "Очень низкое"});
			this.comboBoxSpeedtree.Location = new System.Drawing.Point(147, 234);
			this.comboBoxSpeedtree.Name = "comboBoxSpeedtree";
			this.comboBoxSpeedtree.Size = new System.Drawing.Size(110, 21);
			this.comboBoxSpeedtree.TabIndex = 16;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(5, 237);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(138, 13);
			this.label10.TabIndex = 15;
			this.label10.Text = "Качество растительности";
			// 
			// comboBoxTerrainRes
			// 
			this.comboBoxTerrainRes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTerrainRes.FormattingEnabled = true;
			this.comboBoxTerrainRes.Items.AddRange(new object[] {
            "Высокая",
            "Средняя",
            "Низкая"});
			this.comboBoxTerrainRes.Location = new System.Drawing.Point(147, 207);
			this.comboBoxTerrainRes.Name = "comboBoxTerrainRes";
			this.comboBoxTerrainRes.Size = new System.Drawing.Size(110, 21);
			this.comboBoxTerrainRes.TabIndex = 14;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(5, 210);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(135, 13);
			this.label9.TabIndex = 13;
			this.label9.Text = "Детализация ландшафта";
			// 
			// comboBoxShadowsCount
			// 
			this.comboBoxShadowsCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxShadowsCount.FormattingEnabled = true;
			this.comboBoxShadowsCount.Items.AddRange(new object[] {
            "32",
            "24",
            "16",
            "8",
            "4",
            "2",
            "1"});
			this.comboBoxShadowsCount.Location = new System.Drawing.Point(147, 180);
			this.comboBoxShadowsCount.Name = "comboBoxShadowsCount";
			this.comboBoxShadowsCount.Size = new System.Drawing.Size(110, 21);
			this.comboBoxShadowsCount.TabIndex = 12;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(5, 183);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(98, 13);
			this.label8.TabIndex = 11;
			this.label8.Text = "Количество теней";
			// 
			// comboBoxShadowsQuality
			// 
			this.comboBoxShadowsQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxShadowsQuality.FormattingEnabled = true;
			this.comboBoxShadowsQuality.Items.AddRange(new object[] {
            "Высокое",
            "Среднее",
            "Низкое",
            "Тени отключены"});
			this.comboBoxShadowsQuality.Location = new System.Drawing.Point(147, 153);
			this.comboBoxShadowsQuality.Name = "comboBoxShadowsQuality";
			this.comboBoxShadowsQuality.Size = new System.Drawing.Size(110, 21);
			this.comboBoxShadowsQuality.TabIndex = 10;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(5, 156);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(86, 13);
			this.label7.TabIndex = 9;
			this.label7.Text = "Качество теней";
			// 
			// comboBoxTextureFiltering
			// 
			this.comboBoxTextureFiltering.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTextureFiltering.FormattingEnabled = true;
            this.comboBoxTextureFiltering.Items.AddRange(new object[] {
            "Анизотропная 16х",
            "Анизотропная 8х",
            "Анизотропная 4х",
            "Анизотропная 2х",
            "Трилинейная"});
			this.comboBoxTextureFiltering.Location = new System.Drawing.Point(147, 126);
			this.comboBoxTextureFiltering.Name = "comboBoxTextureFiltering";
			this.comboBoxTextureFiltering.Size = new System.Drawing.Size(110, 21);
			this.comboBoxTextureFiltering.TabIndex = 8;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(5, 129);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(130, 13);
			this.label6.TabIndex = 7;
			this.label6.Text = "Текстурная фильтрация";
			// 
			// comboBoxTextureQuality
			// 
			this.comboBoxTextureQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTextureQuality.FormattingEnabled = true;
			this.comboBoxTextureQuality.Items.AddRange(new object[] {
            "Высокое",
            "Среднее",
            "Низкое"});
			this.comboBoxTextureQuality.Location = new System.Drawing.Point(147, 99);
			this.comboBoxTextureQuality.Name = "comboBoxTextureQuality";
			this.comboBoxTextureQuality.Size = new System.Drawing.Size(110, 21);
			this.comboBoxTextureQuality.TabIndex = 6;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(5, 102);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 13);
			this.label5.TabIndex = 5;
			this.label5.Text = "Качество текстур";
			// 
			// checkBoxMrtDepth
			// 
			this.checkBoxMrtDepth.AutoSize = true;
			this.checkBoxMrtDepth.Location = new System.Drawing.Point(8, 49);
			this.checkBoxMrtDepth.Name = "checkBoxMrtDepth";
			this.checkBoxMrtDepth.Size = new System.Drawing.Size(191, 17);
			this.checkBoxMrtDepth.TabIndex = 4;
			this.checkBoxMrtDepth.Text = "Использование буфера глубины";
			this.checkBoxMrtDepth.UseVisualStyleBackColor = true;
			// 
			// checkBoxSkyLightMap
			// 
			this.checkBoxSkyLightMap.AutoSize = true;
			this.checkBoxSkyLightMap.Location = new System.Drawing.Point(8, 26);
			this.checkBoxSkyLightMap.Name = "checkBoxSkyLightMap";
			this.checkBoxSkyLightMap.Size = new System.Drawing.Size(110, 17);
			this.checkBoxSkyLightMap.TabIndex = 3;
			this.checkBoxSkyLightMap.Text = "Тени от облаков";
			this.checkBoxSkyLightMap.UseVisualStyleBackColor = true;
			// 
			// checkBoxShowFps
			// 
			this.checkBoxShowFps.AutoSize = true;
			this.checkBoxShowFps.Location = new System.Drawing.Point(8, 3);
			this.checkBoxShowFps.Name = "checkBoxShowFps";
			this.checkBoxShowFps.Size = new System.Drawing.Size(122, 17);
			this.checkBoxShowFps.TabIndex = 2;
			this.checkBoxShowFps.Text = "Показ FPS и пинга";
			this.checkBoxShowFps.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(5, 75);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(97, 13);
			this.label4.TabIndex = 1;
			this.label4.Text = "Версия шейдеров";
			// 
			// comboBoxShaderVersion
			// 
			this.comboBoxShaderVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxShaderVersion.FormattingEnabled = true;
			this.comboBoxShaderVersion.Items.AddRange(new object[] {
            "3",
            "2"});
			this.comboBoxShaderVersion.Location = new System.Drawing.Point(147, 72);
			this.comboBoxShaderVersion.Name = "comboBoxShaderVersion";
			this.comboBoxShaderVersion.Size = new System.Drawing.Size(110, 21);
			this.comboBoxShaderVersion.TabIndex = 0;
			// 
			// applyPrefsButton
			// 
			this.applyPrefsButton.Location = new System.Drawing.Point(16, 376);
			this.applyPrefsButton.Name = "applyPrefsButton";
			this.applyPrefsButton.Size = new System.Drawing.Size(75, 27);
			this.applyPrefsButton.TabIndex = 0;
			this.applyPrefsButton.Text = "Применить";
			this.applyPrefsButton.UseVisualStyleBackColor = true;
			this.applyPrefsButton.Click += new System.EventHandler(this.applyPrefsButton_Click);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.label3);
			this.tabPage2.Controls.Add(this.label1);
			this.tabPage2.Controls.Add(this.applyEffectsButton);
			this.tabPage2.Controls.Add(this.checkBoxEngineSmoke);
			this.tabPage2.Controls.Add(this.checkBoxShotSmoke);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(393, 409);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Эффекты";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(35, 105);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(222, 39);
			this.label3.TabIndex = 4;
			this.label3.Text = "Отключение эффектов выхлопов двигателя позволит немного увелчить общую производительность игры";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(35, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(222, 39);
			this.label1.TabIndex = 3;
			this.label1.Text = "Отключение дыма от выстрела позволяет избавиться от падения FPS при стрельбе в сн" +
				"айперском режиме";
			// 
			// applyEffectsButton
			// 
			this.applyEffectsButton.Location = new System.Drawing.Point(16, 376);
			this.applyEffectsButton.Name = "applyEffectsButton";
			this.applyEffectsButton.Size = new System.Drawing.Size(75, 27);
			this.applyEffectsButton.TabIndex = 2;
			this.applyEffectsButton.Text = "Применить";
			this.applyEffectsButton.UseVisualStyleBackColor = true;
			this.applyEffectsButton.Click += new System.EventHandler(this.applyEffectsButton_Click);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.label2);
			this.tabPage3.Controls.Add(this.checkBoxTorrents);
			this.tabPage3.Controls.Add(this.applyOtherButton);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(393, 409);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Прочее";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(35, 34);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(242, 84);
			this.label2.TabIndex = 2;
			this.label2.Text = "Торренты отлично помогут, если у вас плохая связь с интернетом, они позволят экон" +
				"омить много трафика и моментально завершат закачку (даже в случае принудительно" +
				"го завершения предыдущего обновления).";
			// 
			// checkBoxTorrents
			// 
			this.checkBoxTorrents.AutoSize = true;
			this.checkBoxTorrents.Location = new System.Drawing.Point(16, 14);
			this.checkBoxTorrents.Name = "checkBoxTorrents";
			this.checkBoxTorrents.Size = new System.Drawing.Size(289, 17);
			this.checkBoxTorrents.TabIndex = 1;
			this.checkBoxTorrents.Text = "Использовать торренты при получении обновлений";
			this.checkBoxTorrents.UseVisualStyleBackColor = true;
			// 
			// applyOtherButton
			// 
			this.applyOtherButton.Location = new System.Drawing.Point(16, 376);
			this.applyOtherButton.Name = "applyOtherButton";
			this.applyOtherButton.Size = new System.Drawing.Size(75, 27);
			this.applyOtherButton.TabIndex = 0;
			this.applyOtherButton.Text = "Применить";
			this.applyOtherButton.UseVisualStyleBackColor = true;
			this.applyOtherButton.Click += new System.EventHandler(this.applyOtherButton_Click);
			// 
			// closeButton
			// 
			this.closeButton.Location = new System.Drawing.Point(314, 468);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(75, 27);
			this.closeButton.TabIndex = 4;
			this.closeButton.Text = "Закрыть";
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// applyAllButton
			// 
			this.applyAllButton.Location = new System.Drawing.Point(12, 468);
			this.applyAllButton.Name = "applyAllButton";
			this.applyAllButton.Size = new System.Drawing.Size(99, 27);
			this.applyAllButton.TabIndex = 5;
			this.applyAllButton.Text = "Применить все";
			this.applyAllButton.UseVisualStyleBackColor = true;
			this.applyAllButton.Click += new System.EventHandler(this.applyAllButton_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(401, 507);
			this.Controls.Add(this.applyAllButton);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.mainMenu);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MainMenuStrip = this.mainMenu;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.Text = "WoT Master v0.1.1";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.mainMenu.ResumeLayout(false);
			this.mainMenu.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.CheckBox checkBoxShotSmoke;
		private System.Windows.Forms.CheckBox checkBoxEngineSmoke;
		private System.Windows.Forms.FolderBrowserDialog installLocationBrowserDialog;
		private System.Windows.Forms.OpenFileDialog preferencesOpenFileDialog;
		private System.Windows.Forms.MenuStrip mainMenu;
		private System.Windows.Forms.ToolStripMenuItem программаToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem инструментыToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem goldCalcToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.Button applyAllButton;
		private System.Windows.Forms.Button applyEffectsButton;
		private System.Windows.Forms.Button applyOtherButton;
		private System.Windows.Forms.Button applyPrefsButton;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBoxTorrents;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox comboBoxShaderVersion;
		private System.Windows.Forms.CheckBox checkBoxShowFps;
		private System.Windows.Forms.CheckBox checkBoxSkyLightMap;
		private System.Windows.Forms.CheckBox checkBoxMrtDepth;
		private System.Windows.Forms.ComboBox comboBoxTextureQuality;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboBoxTextureFiltering;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboBoxShadowsQuality;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox comboBoxShadowsCount;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox comboBoxTerrainRes;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox comboBoxSpeedtree;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox comboBoxWater;
		private System.Windows.Forms.ComboBox comboBoxFarPlane;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox comboBoxFlora;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox comboBoxObjectLod;
		private System.Windows.Forms.ComboBox comboBoxParticles;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.CheckBox checkBoxWindowed;
		private System.Windows.Forms.CheckBox checkBoxVSync;
		private System.Windows.Forms.CheckBox checkBoxTriple;
		private System.Windows.Forms.ToolStripMenuItem резервированиеToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem restorePrefsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem backupPrefsMenuItem;
		private WoTMaster.Seekers.InstallDirectorySeeker _ids;
		private WoTMaster.Seekers.PreferencesFileSeeker _pfs;
		private WoTMaster.Utilities.Backup _prefBackup;
		private WoTMaster.Tweaks.PreferencesTweaksSimple _prefTw;
		private WoTMaster.Tweaks.ParticlesTweaks _particlesTw;
		private WoTMaster.Tweaks.LauncherTweaks _launcherTw;

	}
}
