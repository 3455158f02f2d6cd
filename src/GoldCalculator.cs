/*
 * Runs the gold calculator dialog's four buttons. Each handler parses its row's text box, passes
 * the number to one shared GoldConverter, and writes the formatted result into the label of that
 * same row. The currency row turns the combo box's SelectedIndex straight into a Currency value.
 * Text that does not parse clears that row's label and shows an error box instead.
 */
using System;
using System.Windows.Forms;
using WoTMaster.Utilities;

namespace WoTMaster
{
	public partial class GoldCalculator : Form
	{
		private readonly GoldConverter _converter = new GoldConverter();

		public GoldCalculator()
		{
			InitializeComponent();

			// The item order matches the Currency values, so SelectedIndex casts to Currency.
			comboBoxCurrency.SelectedIndex = 0;
		}

		private void toGoldButton_Click(object sender, EventArgs e)
		{
			Double amount;

			// Only this handler parses a Double, so only the to-gold conversion accepts fractional
			// amounts. The other three handlers need whole numbers, so input such as 1.5 goes to
			// NotANumber there.
			if (Double.TryParse(textBoxAmount.Text, out amount))
			{
				currencyResultLabel.Text = String.Format("{0} золота",
					_converter.ConvertToGold((Currency)comboBoxCurrency.SelectedIndex, amount));
			}
			else
			{
				NotANumber(currencyResultLabel);
			}
		}

		private void fromGoldButton_Click(object sender, EventArgs e)
		{
			Int32 amount;

			if (Int32.TryParse(textBoxAmount.Text, out amount))
			{
				// The unit printed after the number is the combo box's own text, so the result
				// names the selected currency.
				currencyResultLabel.Text = String.Format("{0} {1}",
					_converter.ConvertFromGold((Currency)comboBoxCurrency.SelectedIndex, amount),
					comboBoxCurrency.Text);
			}
			else
			{
				NotANumber(currencyResultLabel);
			}
		}

		private void goldToExpButton_Click(object sender, EventArgs e)
		{
			Int32 amount;

			if (Int32.TryParse(textBoxExp.Text, out amount))
			{
				expResultLabel.Text = String.Format("{0} опыта", _converter.ConvertGoldToExp(amount));
			}
			else
			{
				NotANumber(expResultLabel);
			}
		}

		private void expToGoldButton_Click(object sender, EventArgs e)
		{
			Int32 amount;

			if (Int32.TryParse(textBoxExp.Text, out amount))
			{
				GoldExp goldExp = _converter.ConvertExpToGold(amount);

				// The conversion gives whole gold plus leftover experience. The dialog test
				// expects 260 to show 10 gold with 10 left over.
				expResultLabel.Text = String.Format("{0} золота, остаток {1} опыта", goldExp.Gold, goldExp.Exp);
			}
			else
			{
				NotANumber(expResultLabel);
			}
		}

		private void NotANumber(Label resultLabel)
		{
			// The label is cleared first so an older result does not stay beside the bad input
			// while the error box is open.
			resultLabel.Text = String.Empty;

			MessageBox.Show(
				"Введённое значение не является числом",
				"Ошибка",
				MessageBoxButtons.OK,
				MessageBoxIcon.Error,
				MessageBoxDefaultButton.Button1);
		}
	}
}
