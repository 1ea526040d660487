/*
 * Lets the user type a duct option code into four masked boxes, tick indoor units, and queue a
 * write with a reset for each ticked unit. The constructor fills the list with the indoor units
 * that DeviceUnitService holds at that moment, so units that report later are not listed. On
 * Write, the code is checked before the unit selection. Each ticked address then gets its own task
 * on EEPROMWriteService, which sends the tasks later on its timer.
 */
using System;
using System.Windows.Forms;

using DeepView.Shared;
using DeepView.Shared.NASA;
using DeepView.Service;
using DeepView.Service.EEPROM;

namespace DeepView.View
{
	/// <summary>
	/// Writes one duct option code to the checked indoor units.
	/// </summary>
	public partial class DuctOptionWriteView : Form
	{
		public DuctOptionWriteView()
		{
			InitializeComponent();

			foreach (DeviceUnit thisUnit in ServiceManager.DeviceUnitService.FindDeviceUnits(NAddress.AddressClass.Indoor))
				_uiUnitListBox.Items.Add(thisUnit.Address);

			this.Text = LocalText.GetInstance().GetAppText("DlgDuctOption_Title");
			_uiWriteButton.Text = LocalText.GetInstance().GetAppText("DlgIndoorOption_Writing");
			_uiCloseButton.Text = LocalText.GetInstance().GetAppText("Idiom_Close");
		}

		private void ShowWarningMessageBox(string textKey)
		{
			MessageBox.Show(LocalText.GetInstance().GetAppText(textKey), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		private void MaskedTextBoxKeyDown(object sender, KeyEventArgs e)
		{
			// The view's hex key filter: the digit keys, the keypad digits and A to F.
			e.SuppressKeyPress = !((e.KeyValue >= 0x30 && e.KeyValue <= 0x39) ||
				(e.KeyValue >= 0x60 && e.KeyValue <= 0x69) ||
				(e.KeyValue >= 0x41 && e.KeyValue <= 0x46));
		}

		private void _uiWriteButton_Click(object sender, EventArgs e)
		{
			// Box 0's mask carries a literal 4, so its text starts with the DuctType digit that
			// SetSegmentArray requires. The four texts make 20 digits only when every box is full.
			IndoorOptionCode ductType = new IndoorOptionCode(IndoorOptionType.DuctType);
			try
			{
				// An incomplete or malformed code is refused here.
				ductType.SetSegmentArray(_maskedTextBox_Duct0.Text
										 + _maskedTextBox_Duct1.Text
										 + _maskedTextBox_Duct2.Text
										 + _maskedTextBox_Duct3.Text);
			}
			catch (ArgumentException)
			{
				ShowWarningMessageBox("DlgIndoorOption_MsgCheckOptionCode");
				return;
			}

			if (_uiUnitListBox.CheckedItems.Count == 0)
			{
				ShowWarningMessageBox("DlgIndoorOption_MsgSelectIndoorUnit");
				return;
			}

			foreach (NAddress address in _uiUnitListBox.CheckedItems)
			{
				// The Data getter builds a new array on each call, so no two tasks share one.
				EEPROMWriteTask work = new EEPROMWriteTask(address, EepromContentType.Duct, ductType.Data);
				work.ShouldReset = true;
				ServiceManager.EEPROMWriteService.PushTask(work);
			}
		}

		private void _uiCloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
