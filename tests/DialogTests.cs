/*
 * Drives the two option dialogs reached from the main view and checks what reaches the units by
 * reading the lines printed to Ui.Output. Each test answers a modal dialog inside Ui.Modal, then
 * pumps the message loop until the expected number of lines appears before asserting.
 */
using System.Windows.Forms;
using Xunit;

namespace DeepView.View.Tests
{
	public class DialogTests
	{
		[Fact]
		public void InstallationCodeSelectorFillsTheInstallationBoxesOnOKOnly()
		{
			IndoorOptionWritingView view = Ui.Start();
			Button selectorButton = Ui.Find<Button>(view, "btn_OptionUI");

			// Index 10 on the first combo gives the A in box 0's 2A000, and index 15 on the last
			// gives the F in box 3's 0000F.
			Ui.Modal(selectorButton.PerformClick, delegate(Form selector)
			{
				Ui.Find<ComboBox>(selector, "_comboBox_Digit0_1").SelectedIndex = 10;
				Ui.Find<ComboBox>(selector, "_comboBox_Digit3_4").SelectedIndex = 15;
				Ui.Find<Button>(selector, "_uiOKButton").PerformClick();
			});
			Assert.Equal("2A000", view._maskedTextBox_Installation0.Text);
			Assert.Equal("00000", view._maskedTextBox_Installation1.Text);
			Assert.Equal("0000F", view._maskedTextBox_Installation3.Text);

			// Cancel must leave the boxes untouched, so box 1 still reads 00000 although a digit
			// was changed.
			Ui.Modal(selectorButton.PerformClick, delegate(Form selector)
			{
				Ui.Find<ComboBox>(selector, "_comboBox_Digit1_0").SelectedIndex = 1;
				Ui.Find<Button>(selector, "_uiCancelButton").PerformClick();
			});
			Assert.Equal("00000", view._maskedTextBox_Installation1.Text);

			Ui.Row(view, "20.00.01").Checked = true;
			view._uiWriteButton.PerformClick();
			// One write and one reset are expected; each printed page is its digit plus the box's
			// five characters, so 0 and 2A000 give 02A000.
			Ui.Pump(() => Ui.Printed().Length == 2);
			Assert.Equal("20.00.01 write Install 02A000-100000-200000-30000F", Ui.Printed()[0]);
			view.Close();
		}

		[Fact]
		public void DuctOptionDialogWritesTheCodeToTheCheckedUnits()
		{
			IndoorOptionWritingView view = Ui.Start();
			string warning = null;

			Ui.Modal(Ui.Find<Button>(view, "_uiWriteDuctOptionButton").PerformClick, delegate(Form duct)
			{
				CheckedListBox units = Ui.Find<CheckedListBox>(duct, "_uiUnitListBox");
				units.SetItemChecked(units.Items.Count - 1, true);
				units.SetItemChecked(0, true);
				Button write = Ui.Find<Button>(duct, "_uiWriteButton");

				// Only three of the four boxes are filled, so the write is refused with a warning.
				Ui.Type(duct, "_maskedTextBox_Duct", "4ABCD", "BCDEF", "CDE");
				warning = Ui.Warning(write.PerformClick);

				Ui.Type(duct, "_maskedTextBox_Duct", "4ABCD", "BCDEF", "CDEF0", "DEF01");
				write.PerformClick();
				Ui.Find<Button>(duct, "_uiCloseButton").PerformClick();
			});
			// Two units times a write and a reset give four lines; 20.00.10 prints as 20.00.0A and
			// comes after 20.00.00 although it was checked first.
			Ui.Pump(() => Ui.Printed().Length == 4);

			Assert.Equal("Enter a complete option code.", warning);
			Assert.Equal(new[]
			{
				"20.00.00 write Duct 04ABCD-1BCDEF-2CDEF0-3DEF01",
				"20.00.00 reset",
				"20.00.0A write Duct 04ABCD-1BCDEF-2CDEF0-3DEF01",
				"20.00.0A reset",
			}, Ui.Printed());
			Assert.Equal("Unit reset", Ui.Cell(view, "20.00.10", "Message"));
			view.Close();
		}
	}
}
