namespace WoTMaster
{
	partial class GoldCalculator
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
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxAmount = new System.Windows.Forms.TextBox();
			this.comboBoxCurrency = new System.Windows.Forms.ComboBox();
			this.toGoldButton = new System.Windows.Forms.Button();
			this.fromGoldButton = new System.Windows.Forms.Button();
			this.currencyResultLabel = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxExp = new System.Windows.Forms.TextBox();
			this.goldToExpButton = new System.Windows.Forms.Button();
			this.expToGoldButton = new System.Windows.Forms.Button();
			this.expResultLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(69, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Количество:";
			// 
			// textBoxAmount
			// 
			this.textBoxAmount.Location = new System.Drawing.Point(100, 12);
			this.textBoxAmount.Name = "textBoxAmount";
			this.textBoxAmount.Size = new System.Drawing.Size(90, 20);
			this.textBoxAmount.TabIndex = 1;
			// 
			// comboBoxCurrency
			// 
			this.comboBoxCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCurrency.FormattingEnabled = true;
			this.comboBoxCurrency.Items.AddRange(new object[] {
            "RUB",
            "UAH",
            "USD",
            "EUR",
            "BYR",
            "Кредиты"});
			this.comboBoxCurrency.Location = new System.Drawing.Point(196, 12);
			this.comboBoxCurrency.Name = "comboBoxCurrency";
			this.comboBoxCurrency.Size = new System.Drawing.Size(90, 21);
			this.comboBoxCurrency.TabIndex = 2;
			// 
			// toGoldButton
			// 
			this.toGoldButton.Location = new System.Drawing.Point(12, 39);
			this.toGoldButton.Name = "toGoldButton";
			this.toGoldButton.Size = new System.Drawing.Size(110, 27);
			this.toGoldButton.TabIndex = 3;
			this.toGoldButton.Text = "В золото";
			this.toGoldButton.UseVisualStyleBackColor = true;
			this.toGoldButton.Click += new System.EventHandler(this.toGoldButton_Click);
			// 
			// fromGoldButton
			// 
			this.fromGoldButton.Location = new System.Drawing.Point(128, 39);
			this.fromGoldButton.Name = "fromGoldButton";
			this.fromGoldButton.Size = new System.Drawing.Size(110, 27);
			this.fromGoldButton.TabIndex = 4;
			this.fromGoldButton.Text = "Из золота";
			this.fromGoldButton.UseVisualStyleBackColor = true;
			this.fromGoldButton.Click += new System.EventHandler(this.fromGoldButton_Click);
			// 
			// currencyResultLabel
			// 
			this.currencyResultLabel.AutoSize = true;
			this.currencyResultLabel.Location = new System.Drawing.Point(12, 73);
			this.currencyResultLabel.Name = "currencyResultLabel";
			this.currencyResultLabel.Size = new System.Drawing.Size(0, 13);
			this.currencyResultLabel.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 108);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(69, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Количество:";
			// 
			// textBoxExp
			// 
			this.textBoxExp.Location = new System.Drawing.Point(100, 105);
			this.textBoxExp.Name = "textBoxExp";
			this.textBoxExp.Size = new System.Drawing.Size(90, 20);
			this.textBoxExp.TabIndex = 7;
			// 
			// goldToExpButton
			// 
			this.goldToExpButton.Location = new System.Drawing.Point(12, 131);
			this.goldToExpButton.Name = "goldToExpButton";
			this.goldToExpButton.Size = new System.Drawing.Size(110, 27);
			this.goldToExpButton.TabIndex = 8;
			this.goldToExpButton.Text = "Золото в опыт";
			this.goldToExpButton.UseVisualStyleBackColor = true;
			this.goldToExpButton.Click += new System.EventHandler(this.goldToExpButton_Click);
			// 
			// expToGoldButton
			// 
			this.expToGoldButton.Location = new System.Drawing.Point(128, 131);
			this.expToGoldButton.Name = "expToGoldButton";
			this.expToGoldButton.Size = new System.Drawing.Size(110, 27);
			this.expToGoldButton.TabIndex = 9;
			this.expToGoldButton.Text = "Опыт в золото";
			this.expToGoldButton.UseVisualStyleBackColor = true;
			this.expToGoldButton.Click += new System.EventHandler(this.expToGoldButton_Click);
			// 
			// expResultLabel
			// 
			this.expResultLabel.AutoSize = true;
			this.expResultLabel.Location = new System.Drawing.Point(12, 165);
			this.expResultLabel.Name = "expResultLabel";
			this.expResultLabel.Size = new System.Drawing.Size(0, 13);
			this.expResultLabel.TabIndex = 10;
			// 
			// GoldCalculator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(298, 192);
			this.Controls.Add(this.expResultLabel);
			this.Controls.Add(this.expToGoldButton);
			this.Controls.Add(this.goldToExpButton);
			this.Controls.Add(this.textBoxExp);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.currencyResultLabel);
			this.Controls.Add(this.fromGoldButton);
			this.Controls.Add(this.toGoldButton);
			this.Controls.Add(this.comboBoxCurrency);
			this.Controls.Add(this.textBoxAmount);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GoldCalculator";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Калькулятор золота";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxAmount;
		private System.Windows.Forms.ComboBox comboBoxCurrency;
		private System.Windows.Forms.Button toGoldButton;
		private System.Windows.Forms.Button fromGoldButton;
		private System.Windows.Forms.Label currencyResultLabel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxExp;
		private System.Windows.Forms.Button goldToExpButton;
		private System.Windows.Forms.Button expToGoldButton;
		private System.Windows.Forms.Label expResultLabel;
	}
}
