using System;
using System.Drawing;
using System.Windows.Forms;

using DeepView.Shared;

namespace DeepView.View
{
	/// <summary>
	/// Picks an installation code digit by digit: 0 to F for each free digit of parts 0 to 3.
	/// </summary>
	public partial class InstallationCodeSelector : Form
	{
		// Part 0 as the mask ">2&&&&" takes it, then the five digits of parts 1 to 3.
		public string installCode0;
		public string installCode1;
		public string installCode2;
		public string installCode3;

		private ComboBox[][] _digitComboBoxes = new ComboBox[4][];

		public InstallationCodeSelector()
		{
			InitializeComponent();
			this.Text = LocalText.GetInstance().GetAppText("DlgInstallationCode_Title");

			for (int part = 0; part < 4; part++)
			{
				// Part 0 starts with its fixed type digit 2, so its free digits are 1 to 4.
				int first = part == 0 ? 1 : 0;
				_digitComboBoxes[part] = new ComboBox[5 - first];
				for (int position = first; position < 5; position++)
				{
					Label label = new Label();
					label.AutoSize = true;
					label.Location = new Point(12 + position * 80, 17 + part * 30);
					label.Text = part + "." + position;

					ComboBox digit = new ComboBox();
					digit.DropDownStyle = ComboBoxStyle.DropDownList;
					digit.Location = new Point(42 + position * 80, 14 + part * 30);
					digit.Name = "_comboBox_Digit" + part + "_" + position;
					digit.Size = new Size(40, 20);
					for (int value = 0; value < 16; value++)
						digit.Items.Add(value.ToString("X"));
					digit.SelectedIndex = 0;

					this.Controls.Add(label);
					this.Controls.Add(digit);
					_digitComboBoxes[part][position - first] = digit;
				}
			}
		}

		private string SelectedDigits(int part)
		{
			string digits = "";
			foreach (ComboBox digit in _digitComboBoxes[part])
				digits += digit.SelectedItem;
			return digits;
		}

		private void _uiOKButton_Click(object sender, EventArgs e)
		{
			installCode0 = "2" + SelectedDigits(0);
			installCode1 = SelectedDigits(1);
			installCode2 = SelectedDigits(2);
			installCode3 = SelectedDigits(3);
			this.DialogResult = DialogResult.OK;
		}
	}
}
