/*
 * Lists indoor and Device3 units in a checkable grid, collects four option codes (product,
 * installation, installation 2, cycle) from groups of four masked boxes, and queues EEPROM write
 * tasks for them. Rows are built from the device service at start-up and as units are added, then
 * kept current by entity-update and write-feedback events. Codes come from typing, from an XML
 * option file, or from the installation code picker. On Write, CheckWriteCondition gates the
 * request, then SendWriteWork queues one task per valid group, either for each checked row or once
 * for a fixed broadcast address in direct mode.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Text;

using DeepView.Shared;
using DeepView.Shared.NASA;
using DeepView.Service;
using DeepView.Service.EEPROM;
using DeepView.Service.Session;
using DeepView.Service.StatusManager;
using DeepView.View.Properties;




namespace DeepView.View
{
	public partial class IndoorOptionWritingView : Form
	{
		/// <summary>
		/// Form-level modes applied by EnterState; OnProcessing disables the whole form rather than
		/// single controls.
		/// </summary>
		private enum State
		{
			Initial = 0,
			FileOpened = 1,
			OnProcessing = 2,
		}

		/// <summary>
		/// _userLevel must be set before InitializeComponent and Initialize run, because Initialize
		/// and SetupIndoorListView read it to hide the cycle group and choose columns.
		/// </summary>
		public IndoorOptionWritingView(Shared.UserInfo userLevel)
		{
			_userLevel = userLevel;
			InitializeComponent();
			Initialize();
		}

		/// <summary>
		/// Builds no controls and sets no user level.
		/// </summary>
		private IndoorOptionWritingView()
		{
		}

		/// <summary>
		/// Clears rows but not columns, then adds them. Each column's Name is a protocol ID that
		/// UpdateListViewItem matches against device DataEntities keys; the address column has an
		/// empty Name and is filled from item.Text instead. The cycle column is added only for
		/// Engineer users.
		/// </summary>
		public void SetupIndoorListView()
		{
			_uiDeviceListView.Items.Clear();

			IndoorListViewCreateInsertColumnHeader("", LocalText.GetInstance().GetDomainText("Idiom_Address"), 80);
			IndoorListViewCreateInsertColumnHeader("Message", "Message", 220);
			IndoorListViewCreateInsertColumnHeader("VAR_in_model_information", LocalText.GetInstance().GetDomainText("Idiom_Model"), 100);
			IndoorListViewCreateInsertColumnHeader("STR_ad_option_basic", LocalText.GetInstance().GetDomainText("Indoor_ProductOption"), 250);
			IndoorListViewCreateInsertColumnHeader("STR_ad_option_install", LocalText.GetInstance().GetDomainText("Indoor_InstallationOption"), 250);
			IndoorListViewCreateInsertColumnHeader("STR_ad_option_install_2", LocalText.GetInstance().GetDomainText("Indoor_InstallationOption") + "2", 250);
			if (_userLevel == Shared.UserInfo.Engineer)
				IndoorListViewCreateInsertColumnHeader("STR_ad_option_cycle", LocalText.GetInstance().GetDomainText("Indoor_CycleOption"), 250);
		}

		public void ShowWarningMessageBox(string title, string contents)
		{
			MessageBox.Show(contents, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// Initial and FileOpened both re-enable the write button and the form; OnProcessing
		/// disables the form without touching the button.
		/// </summary>
		private void EnterState(State thisState)
		{
			switch (thisState)
			{
				case State.Initial:
					_uiWriteButton.Enabled = true;
					this.Enabled = true;
					break;
				case State.FileOpened:
					_uiWriteButton.Enabled = true;
					this.Enabled = true;
					break;
				case State.OnProcessing:
					this.Enabled = false;
					break;
			}
		}

		/// <summary>
		/// Set-only switch for the write button, independent of EnterState.
		/// </summary>
		public bool IsWritable
		{
			set
			{
				_uiWriteButton.Enabled = value;
			}
		}

		/// <summary>
		/// Order matters: columns must exist before UpdateListViewItem creates rows, because each
		/// new row gets one subitem per named column present at that moment.
		/// </summary>
		private void Initialize()
		{
			if (_userLevel == Shared.UserInfo.Technician)
			{
				_groupBox_CycleOption.Visible = false;
				_uiAdditionLabel.Visible = false;
			}

			EnterState(State.Initial);
			SetupIndoorListView();

			// 모든 실내기 주소 찾기.
			List<DeviceUnit> units = ServiceManager.DeviceUnitService.FindDeviceUnits(NAddress.AddressClass.Indoor);
			// Device3 units are appended to the indoor list, so both classes share one table and
			// one dictionary.
			List<DeviceUnit> l2units = ServiceManager.DeviceUnitService.FindDeviceUnits(NAddress.AddressClass.Device3);
            foreach (DeviceUnit thisUnit in l2units) units.Add(thisUnit);

			// These service subscriptions are removed in both the close button handler and
			// FormClosed. The unit subscriptions below are removed in FormClosed.
			ServiceManager.EEPROMWriteService.SystemFeedbackReceived += new EventHandler<SystemFeedbackArgs>(EEPROMWriteService_SystemFeedbackReceived);

			// Dictionary.Add throws on a repeated key, so the two lists must not contain the same
			// address key.
			foreach (DeviceUnit thisUnit in units)
			{
				_foundOutdoorUnits.Add(thisUnit.Address.Key, thisUnit);
				thisUnit.EntityUpdated += new EventHandler<DataEntityEventArgs>(DeviceEntityUpdated);
				UpdateListViewItem(thisUnit, "", 0);
			}

			ServiceManager.DeviceUnitService.DeviceAdded += new EventHandler<DeviceAddedEventArgs>(DeviceUnitService_DeviceAdded);

			this.Text = LocalText.GetInstance().GetAppText("MenuAddOn_Tools_IndoorOptionWriter");
			_uiWriteButton.Text = LocalText.GetInstance().GetAppText("DlgIndoorOption_Writing");
			_checkBox_SelectAll.Text = LocalText.GetInstance().GetAppText("Idiom_SelectAll");
			groupBox3.Text = "[" + LocalText.GetInstance().GetAppText("DlgIndoorOption_OptionCode") + "]";
			_uiProductLabel.Text = LocalText.GetInstance().GetDomainText("Indoor_ProductOption");
			_uiInstallLabel.Text = LocalText.GetInstance().GetDomainText("Indoor_InstallationOption");
			_uiInstall2Label.Text = LocalText.GetInstance().GetDomainText("Indoor_InstallationOption") + "2";
			_uiAdditionLabel.Text = LocalText.GetInstance().GetDomainText("Indoor_CycleOption");
			_uiCloseButton.Text = LocalText.GetInstance().GetAppText("Idiom_Close");
			_uiOptionFileButton.Text = LocalText.GetInstance().GetAppText("DlgIndoorOption_OpenFile");

			FormClosed += new FormClosedEventHandler(IndoorOptionWritingView_FormClosed);
			this.Icon = Resources.IndoorOptionIcon;
		}

		/// <summary>
		/// 무언가 이벤트가 발생하면 Listview를 Update한다.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeviceEntityUpdated(object sender, DataEntityEventArgs e)
		{
			// Rebuilds the row text for the sender's address. For example, "20.0A.1F" keeps "20."
			// and turns "0A" and "1F" into "10" and "31", giving "20.10.31", the same text
			// UpdateListViewItem stores. Only the subitem whose Name equals the entity ID is
			// overwritten.
			DeviceUnit thisUnit = sender as DeviceUnit;
			foreach (ListViewItem item in _uiDeviceListView.Items)
			{
                string str_address = thisUnit.Address.ToString();
                string lastPart = str_address.Substring(str_address.LastIndexOf(".") + 1, 2);
                string middlePart = str_address.Substring(str_address.IndexOf(".") + 1, 2);
                str_address = str_address.Substring(0, 3) + ConvertToDecimal(middlePart) + "." + ConvertToDecimal(lastPart);

				if ( item.Text == str_address )
				{
					foreach (ListViewItem.ListViewSubItem itemvalues in item.SubItems)
					{
						if (itemvalues.Name == e.DataEntity.ID)
						{
							itemvalues.Text = e.DataEntity.TextValue;
						}
					}
				}
			}
		}

		/// <summary>
		/// Finds the row whose Tag has the device's address key; if several match, the last one
		/// wins. A missing row is created with a decimal address text and empty subitems for every
		/// named column; every subitem whose name is a key in DataEntities then takes that entity's
		/// text. The message and progress arguments are not used by this overload.
		/// </summary>
		private void UpdateListViewItem(DeviceUnit device, String message, Int32 progress)
		{
			ListViewItem item = null;
			foreach (ListViewItem i in _uiDeviceListView.Items)
			{
				if ((i.Tag as NAddress).Key == device.Address.Key)
					item = i;
			}

			if (item == null)
			{
				item = new ListViewItem();

                // Assumes the address text has two-character groups after each dot; the hex groups
                // become two-digit decimals, e.g. "20.05.0C" becomes "20.05.12".
                String str_address = device.Address.ToString();
                string itmMissing = device.Address.ToString();
                String addrssMissing = itmMissing.Substring(itmMissing.LastIndexOf(".") + 1, 2);
                String addrssMissing1 = itmMissing.Substring(itmMissing.IndexOf(".") + 1, 2);

                int ia = Int32.Parse(addrssMissing1, System.Globalization.NumberStyles.HexNumber);
                string mia = ia.ToString("D2");

                int ica = Int32.Parse(addrssMissing, System.Globalization.NumberStyles.HexNumber);
                string mica = ica.ToString("D2");

                str_address = (String)str_address.Substring(0, 3) + mia + "." + mica;
                
                item.Text = str_address;
                
				item.Tag = device.Address;

				// The unnamed address column is skipped because item.Text already fills that
				// position.
				foreach (ColumnHeader col in _uiDeviceListView.Columns)
				{
					if (col.Name != "")
					{
						ListViewItem.ListViewSubItem subitem = new ListViewItem.ListViewSubItem();
						subitem.Name = col.Name;
						item.SubItems.Add(subitem);
					}
				}
				_uiDeviceListView.Items.Add(item);
			}

			foreach (ListViewItem.ListViewSubItem subitem in item.SubItems)
			{
				if (device.DataEntities.ContainsKey(subitem.Name))
				{
					subitem.Text = device.DataEntities[subitem.Name].TextValue;
				}
			}
			_uiDeviceListView.Refresh();
		}

        /// <summary>
        /// Parses a hex string and prints it as a decimal of at least two digits: "0A" gives "10",
        /// "FF" gives "255". Int32.Parse throws on non-hex text.
        /// </summary>
        private string ConvertToDecimal(string addr)
        {
            int decAddr = Int32.Parse(addr, System.Globalization.NumberStyles.HexNumber);
            string modAddress = decAddr.ToString("D2");
            return modAddress;

        }
        
        /// <summary>
        /// Accepts only Indoor or Device3 units on the same channel as the currently selected
        /// control unit. Keys already in the dictionary are ignored, so a unit is subscribed to
        /// once.
        /// </summary>
        private void DeviceUnitService_DeviceAdded(object sender, DeviceAddedEventArgs e)
		{
            if ( (e.Device.Address.Class == NAddress.AddressClass.Indoor ||
                  e.Device.Address.Class == NAddress.AddressClass.Device3)				
                  && e.Device.Address.Channel == ServiceManager.ControlLayerService.SelectedControlUnit.Address.Channel)
			{
				if (!_foundOutdoorUnits.ContainsKey(e.Device.Address.Key))
				{
					_foundOutdoorUnits.Add(e.Device.Address.Key, e.Device);
					e.Device.EntityUpdated += new EventHandler<DataEntityEventArgs>(DeviceEntityUpdated);

					// When _deviceUnitUpdateWhenAdd is false, the unit is still tracked and
					// subscribed but gets no row until the list is rebuilt.
					if (_deviceUnitUpdateWhenAdd)
						UpdateListViewItem(e.Device, "", 0);
				}
            }
		}
		
		/// <summary>
		/// Copies the service's message into the "Message" subitem of each row whose address key
		/// equals the feedback target; a null argument changes nothing.
		/// </summary>
		private void EEPROMWriteService_SystemFeedbackReceived(object sender, SystemFeedbackArgs e)
		{
			foreach (ListViewItem item in _uiDeviceListView.Items)
			{
				if (e != null)
				{
					if ((item.Tag as NAddress).Key == e.TargetAddress.Key)
					{
						item.SubItems["Message"].Text = e.SystemMessage;
					}
				}
			}
		}

		/// <summary>
		/// This overload writes positionally: subitem 1 takes the message and subitem 2 the
		/// progress with a percent sign, e.g. 40 becomes "40%". New rows get only these two
		/// subitems.
		/// </summary>
		private void UpdateListViewItem(NAddress address, String message, Int32 progress)
		{
			ListViewItem item = null;
			foreach (ListViewItem i in _uiDeviceListView.Items)
			{
				if ((i.Tag as NAddress).Key == address.Key)
					item = i;
			}

			if (item == null)
			{
				item = new ListViewItem();
				item.Text = address.ToString();
				item.Tag = address;
				item.SubItems.AddRange(new String[] { "", "" });
				_uiDeviceListView.Items.Add(item);
			}

			item.SubItems[1].Text = message;
			item.SubItems[2].Text = progress.ToString() + "%";
			_uiDeviceListView.Refresh();
		}

		/// <summary>
		/// The Name given here is what later lookups, such as SubItems["Message"] and DataEntities
		/// keys, match against.
		/// </summary>
		private void IndoorListViewCreateInsertColumnHeader(string protocolID, string title, int width)
		{
			ColumnHeader columnHeader = new ColumnHeader();

			columnHeader.TextAlign = HorizontalAlignment.Center;
			columnHeader.Name = protocolID;
			columnHeader.Text = title;
			columnHeader.Width = width;

			_uiDeviceListView.Columns.Add(columnHeader);
		}

        
		/// <summary>
		/// True if at least one row is checked; it does not look at the Tag or the row's content.
		/// </summary>
		private bool HasSelectedIndoor()
		{
			bool result = false;
			foreach (ListViewItem thisIndoor in _uiDeviceListView.Items)
			{
				if (thisIndoor.Checked)
					result = true;
			}
			return result;
		}

		#region 설정값 형식 체크
		/// <summary>
		/// A group counts as valid only if all four boxes have complete masks and each text is
		/// exactly five characters of 0-9 or A-F.
		/// </summary>
		private bool IsValidCycleFormat
		{
			get
			{
				return ValidateUserInput(_maskedTextBox_Cycle0,
										  _maskedTextBox_Cycle1,
										  _maskedTextBox_Cycle2,
										  _maskedTextBox_Cycle3);
			}
		}
		private bool IsValidProductFormat
		{
			get
			{
				return ValidateUserInput(_maskedTextBox_Product0,
										_maskedTextBox_Product1,
										_maskedTextBox_Product2,
										_maskedTextBox_Product3);
			}
		}

		private bool IsValidInstallFormat
		{
			get
			{
				return ValidateUserInput(_maskedTextBox_Installation0,
										  _maskedTextBox_Installation1,
										  _maskedTextBox_Installation2,
										  _maskedTextBox_Installation3);
			}
		}
		private bool IsValidInstall2Format
		{
			get
			{
				return ValidateUserInput(_maskedTextBox_Installation2_0,
										  _maskedTextBox_Installation2_1,
										  _maskedTextBox_Installation2_2,
										  _maskedTextBox_Installation2_3);
			}
		}
		/// <summary>
		/// The first box of each group has a fixed leading character in its mask, so a first-box
		/// text of length 1 is treated as nothing typed. The group is empty only if that adjusted
		/// text and the other three texts together have length zero.
		/// </summary>
		private bool IsEmptyUserInput(MaskedTextBox input1, MaskedTextBox input2, MaskedTextBox input3, MaskedTextBox input4)
		{
			string first = input1.Text;
			if (first.Length == 1)
			{
				first = "";
			}

			string inputText = first + input2.Text + input3.Text + input4.Text;

			if (inputText.Length == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// All four hex checks run before the mask checks, and both must pass.
		/// </summary>
		private bool ValidateUserInput(MaskedTextBox input1, MaskedTextBox input2, MaskedTextBox input3, MaskedTextBox input4)
		{
            bool ret = CheckValidHexa(input1.Text) && CheckValidHexa(input2.Text) && CheckValidHexa(input3.Text) && CheckValidHexa(input4.Text);

			if ((!input1.MaskCompleted) || (!input2.MaskCompleted) || (!input3.MaskCompleted) || (!input4.MaskCompleted) || !ret)
			{
				return false;
			}
			return true;
		}

        /// <summary>
        /// Requires exactly five characters, each 0-9 or uppercase A-F. Lowercase fails, so it
        /// relies on the masks' uppercase conversion. Empty text fails at once.
        /// </summary>
        private bool CheckValidHexa(string text)
        {
            if (text == string.Empty) return false;

            char[] buf = new char[5];
            StringBuilder sb = new StringBuilder(text, text.Length);

            if (text.Length != 5)
            {
                return false;
            }

            sb.CopyTo(0, buf, 0, 5);
            for (int i = 0; i < 5; i++)
            {
                if (buf[i] < '0' || buf[i] > '9')
                    if (buf[i] < 'A' || buf[i] > 'F')
                        return false;
            }
            return true;
        }
		#endregion

		#region Load xml File
		/// <summary>
		/// Reads the first node matching the XPath; if there is none, the boxes are left unchanged.
		/// Each Page0 to Page3 child is checked by CheckValueValid, and any failure throws, leaving
		/// boxes filled by earlier pages or earlier groups as they were. Other child elements are
		/// skipped.
		/// </summary>
		void FillOptionFromXml(XPathNavigator navigator, string option, int order, MaskedTextBox[] textBoxes)
		{
			XPathNodeIterator nodes = navigator.Select(option);
			if (!nodes.MoveNext())
				return;

			XPathNavigator CycleNavigator = nodes.Current;
			foreach (XPathNavigator thisNavi in CycleNavigator.SelectChildren(XPathNodeType.Element))
			{
				int index;
				switch (thisNavi.Name)
				{
					case "Page0":
					case "Page1":
					case "Page2":
					case "Page3":
						index = int.Parse(thisNavi.Name.Replace("Page", ""));
						string invalidReason;
						if (!CheckValueValid(order, thisNavi, out invalidReason))
						{
							throw new Exception(invalidReason);
						}
						break;
					default:
						continue;
				}

				string value = thisNavi.Value.Trim();
				// Drops the first of six characters so five remain. For order 1, "01ABCD" becomes
				// "1ABCD", whose leading "1" matches the fixed leading character of the Product0
				// mask. A Page1 value "1ABCDE" becomes "ABCDE".
				textBoxes[index].Text = value.Substring(1);
			}
		}

		/// <summary>
		/// A value must parse as hex (six hex digits always fit in an int) and be exactly six
		/// characters long. Page0 must start with "0" plus the order, e.g. "03" for cycle; Page1 to
		/// Page3 must start with their own page digit. Names are compared in upper case.
		/// </summary>
		private static bool CheckValueValid(int order, XPathNavigator thisNavi, out string invalidReason)
		{
			string value = thisNavi.Value.Trim();

			try
			{
				int.Parse(value, System.Globalization.NumberStyles.AllowHexSpecifier);
			}
			catch
			{
				invalidReason = "indoor option data file error : value should be a number";
				return false;
			}

			if (value.Length != 6)
			{
				invalidReason = "indoor option data file error : value length is not 6";
				return false;
			}
			string sub;
			switch (thisNavi.Name.ToUpper())
			{

				case "PAGE0":
					sub = value.Substring(0, 2);
					if (sub != "0" + order.ToString())
					{
						invalidReason = "indoor option data file error : value should start with 0" + order.ToString();
						return false;
					}
					break;
				case "PAGE1":
					sub = value.Substring(0, 1);
					if (sub != "1")
					{
						invalidReason = "indoor option data file error : value should start with 1";
						return false;
					}
					break;
				case "PAGE2":
					sub = value.Substring(0, 1);
					if (sub != "2")
					{
						invalidReason = "indoor option data file error : value should start with 2";
						return false;
					}
					break;
				case "PAGE3":
					sub = value.Substring(0, 1);
					if (sub != "3")
					{
						invalidReason = "indoor option data file error : value should start with 3";
						return false;
					}
					break;
			}
			invalidReason = "";
			return true;
		}
		#endregion

		/// <summary>
		/// Sets every row's Checked state to match the box; rows blocked by the ItemCheck handler
		/// stay unchecked.
		/// </summary>
		private void _checkBox_SelectAll_CheckedChanged(object sender, EventArgs e)
		{
			if (_checkBox_SelectAll.Checked)
			{
				foreach (ListViewItem thisLVI in _uiDeviceListView.Items)
				{
					thisLVI.Checked = true;
				}              
            }
			else
			{
				foreach (ListViewItem thisLVI in _uiDeviceListView.Items)
				{
					thisLVI.Checked = false;
				}
			}  
		}

		/// <summary>
		/// Cancelling the dialog changes nothing. Any parse or validation exception is logged and a
		/// single generic message is shown.
		/// </summary>
		private void _uiOptionFileButton_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = LocalText.GetInstance().GetDomainText("MSGSelectIndoorUnitFile");
			openFileDialog.Filter = LocalText.GetInstance().GetDomainText("MSGEepromDataType");
			openFileDialog.RestoreDirectory = true;

			if (openFileDialog.ShowDialog() != DialogResult.OK)
				return;

			try
			{
				XPathDocument doc;
				using (XmlReader reader = XmlReader.Create(openFileDialog.FileName))
					doc = new XPathDocument(reader);

				XPathNavigator navigator = doc.CreateNavigator();
				MaskedTextBox[] textBoxes = new MaskedTextBox[]{
					_maskedTextBox_Product0
					, _maskedTextBox_Product1
					,  _maskedTextBox_Product2
					,  _maskedTextBox_Product3
				};
				// The order arguments 1, 2, 3 and 5 are the digits each group's Page0 value must
				// carry after its leading "0".
				FillOptionFromXml(navigator, "/OptionCode/ModelInfo/BasicOption", 1, textBoxes);

				textBoxes = new MaskedTextBox[]{
					_maskedTextBox_Installation0
					, _maskedTextBox_Installation1
					,  _maskedTextBox_Installation2
					,  _maskedTextBox_Installation3
				};
				FillOptionFromXml(navigator, "/OptionCode/ModelInfo/InstallOption", 2, textBoxes);

				textBoxes = new MaskedTextBox[]{
					_maskedTextBox_Cycle0
					, _maskedTextBox_Cycle1
					,  _maskedTextBox_Cycle2
					,  _maskedTextBox_Cycle3
				};
				// Cycle values are loaded only for Engineer users, matching the hidden cycle group
				// for Technicians.
				if (_userLevel == Shared.UserInfo.Engineer)
					FillOptionFromXml(navigator, "/OptionCode/ModelInfo/CycleOption", 3, textBoxes);

				textBoxes = new MaskedTextBox[]{
					_maskedTextBox_Installation2_0
					, _maskedTextBox_Installation2_1
					,  _maskedTextBox_Installation2_2
					,  _maskedTextBox_Installation2_3
				};
				FillOptionFromXml(navigator, "/OptionCode/ModelInfo/InstallOption2", 5, textBoxes);
			}
			catch (Exception ex)
			{
				SystemLogger.WriteLine(ex.Message, false);
				MessageBox.Show(LocalText.GetInstance().GetAppText("MSGOptionFileInvalid"));
			}
		}

		/// <summary>
		/// Lets only key codes for the main-row digits (0x30-0x39), numeric-keypad digits
		/// (0x60-0x69) and letters A to F (0x41-0x46) through; for every other key the key press is
		/// suppressed.
		/// </summary>
		private void MaskedTextBoxKeyDown(object sender, KeyEventArgs e)
		{
			if ((e.KeyValue >= 0x30 && e.KeyValue <= 0x39) ||
				(e.KeyValue >= 0x60 && e.KeyValue <= 0x69) ||
				(e.KeyValue >= 0x41 && e.KeyValue <= 0x46))
			{
				e.SuppressKeyPress = false;
			}
			else
				e.SuppressKeyPress = true;
		}

		/// <summary>
		/// Indoor List Header 사이즈 조절 불가
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _uiIndoorListView_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
		{
			// Cancels the resize and restores the current width, so columns keep the widths set in
			// SetupIndoorListView.
			e.Cancel = true;
			e.NewWidth = _uiDeviceListView.Columns[e.ColumnIndex].Width;
		}

		/// <summary>
		/// Attention 상태중이거나 모델이름이 입력되기전에 선택되는것을 방지
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _uiIndoorListView_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// A row whose Tag is the string "Uncheck" is forced back to unchecked. Rows created in
			// this form carry an NAddress Tag, so the cast gives null for them.
			if (_uiDeviceListView.Items[e.Index].Tag as string == "Uncheck")
			{
				e.NewValue = CheckState.Unchecked;
			}
		}

		/// <summary>
		/// In direct mode one set of tasks goes to the broadcast address and row checks are
		/// ignored; otherwise each checked row gets its own full set of tasks, in list order.
		/// </summary>
		private void _uiWriteButton_Click(object sender, EventArgs e)
		{
            if (!CheckWriteCondition())
				return;
			if (this.IsDirectComm)
			{
				SendWriteWork(null, true);
				return;
			}
			foreach (ListViewItem thisLVI in _uiDeviceListView.Items)
			{
				if (thisLVI.Checked)
				{
					SendWriteWork((NAddress)thisLVI.Tag, false);
				}
			}
		}

		/// <summary>
		/// Groups are queued in a fixed order: cycle, product, installation, installation 2. An
		/// empty or invalid group is skipped, because CheckWriteCondition only rejects groups that
		/// are non-empty and invalid. For example, with only product and installation valid,
		/// product is queued with ShouldReset true, then installation is built, product's flag is
		/// cleared and installation keeps the reset.
		/// </summary>
		private void SendWriteWork(NAddress address, bool isDirectComm)
		{

			if (isDirectComm)
			{
				// Direct mode ignores the passed address and targets this fixed address.
				address = NAddress.Parse( "20.ff.ff" );
			}

			EEPROMWriteTask which = null;
			bool firstDirect = false;
			if (IsValidCycleFormat)
			{
				// The four texts join into one 20-character string, e.g. "3ABCD" + "00000" + ...,
				// handed to SetSegmentArray.
				IndoorOptionCode cycleType = new IndoorOptionCode(IndoorOptionType.CycleType);
				cycleType.SetSegmentArray(_maskedTextBox_Cycle0.Text
											 + _maskedTextBox_Cycle1.Text
											 + _maskedTextBox_Cycle2.Text
											 + _maskedTextBox_Cycle3.Text);

				EEPROMWriteTask work = new EEPROMWriteTask(address, EepromContentType.Cycle, cycleType.Data);
				work.ShouldReset = true;
				if (isDirectComm)
				{
					work.IsDirectComm = true;
					work.IsFirstDirectRequest = true;
					firstDirect = true;
				}
				ServiceManager.EEPROMWriteService.PushTask(work);
				which = work;
			}
			if (IsValidProductFormat)
			{
				IndoorOptionCode productType = new IndoorOptionCode(IndoorOptionType.ProductType);
				productType.SetSegmentArray(_maskedTextBox_Product0.Text
											 + _maskedTextBox_Product1.Text
											 + _maskedTextBox_Product2.Text
											 + _maskedTextBox_Product3.Text);

				EEPROMWriteTask work = new EEPROMWriteTask(address, EepromContentType.Product, productType.Data);
				// Every branch clears the flag on the task held in "which" and then holds its own
				// task there, so only the last task queued resets the unit.
				if (which != null && which.ShouldReset) { which.ShouldReset = false; }
				work.ShouldReset = true;
				if (isDirectComm)
				{
					work.IsDirectComm = true;
					// In direct mode only the first task queued in this call, whichever group it
					// comes from, is marked as the first direct request.
					if (!firstDirect)
					{
						work.IsFirstDirectRequest = true;
						firstDirect = true;
					}
				}
				which = work;
				ServiceManager.EEPROMWriteService.PushTask(work);
			}
			if (IsValidInstallFormat)
			{
				IndoorOptionCode installType = new IndoorOptionCode(IndoorOptionType.InstallType);
				installType.SetSegmentArray(_maskedTextBox_Installation0.Text
											 + _maskedTextBox_Installation1.Text
											 + _maskedTextBox_Installation2.Text
											 + _maskedTextBox_Installation3.Text);

				EEPROMWriteTask work = new EEPROMWriteTask(address, EepromContentType.Install, installType.Data);
				if (which != null && which.ShouldReset) { which.ShouldReset = false; }
				work.ShouldReset = true;
				if (isDirectComm)
				{
					work.IsDirectComm = true;
					if (!firstDirect)
					{
						work.IsFirstDirectRequest = true;
						firstDirect = true;
					}
				}
				which = work;
				ServiceManager.EEPROMWriteService.PushTask(work);
			}
			if (IsValidInstall2Format)
			{
				IndoorOptionCode installType = new IndoorOptionCode(IndoorOptionType.InstallType2);
				installType.SetSegmentArray(_maskedTextBox_Installation2_0.Text
											 + _maskedTextBox_Installation2_1.Text
											 + _maskedTextBox_Installation2_2.Text
											 + _maskedTextBox_Installation2_3.Text);

				EEPROMWriteTask work = new EEPROMWriteTask(address, EepromContentType.Install2, installType.Data);
				if (which != null && which.ShouldReset) { which.ShouldReset = false; }
				work.ShouldReset = true;
				if (isDirectComm)
				{
					work.IsDirectComm = true;
					if (!firstDirect)
					{
						work.IsFirstDirectRequest = true;
						firstDirect = true;
					}
				}
				which = work;
				ServiceManager.EEPROMWriteService.PushTask(work);
			}
		}

		/// <summary>
		/// Checks run in a fixed order and stop at the first failure, each showing its own warning.
		/// All four groups empty is rejected first. Then each non-empty group that fails its format
		/// check is rejected. Finally, at least one checked row is required unless in direct mode.
		/// </summary>
		private bool CheckWriteCondition()
		{
			if (IsEmptyUserInput(_maskedTextBox_Cycle0,
										_maskedTextBox_Cycle1,
										_maskedTextBox_Cycle2,
										_maskedTextBox_Cycle3)
				 && IsEmptyUserInput(_maskedTextBox_Installation0,
													_maskedTextBox_Installation1,
													_maskedTextBox_Installation2,
													_maskedTextBox_Installation3)
				&& IsEmptyUserInput(_maskedTextBox_Product0,
										_maskedTextBox_Product1,
										_maskedTextBox_Product2,
										_maskedTextBox_Product3)
				&& IsEmptyUserInput(_maskedTextBox_Installation2_0,
										_maskedTextBox_Installation2_1,
										_maskedTextBox_Installation2_2,
										_maskedTextBox_Installation2_3)
					) // 입력 값 없으면  실패
			{
				ShowWarningMessageBox(LocalText.GetInstance().GetAppText("IndoorOption_Writer")
					, LocalText.GetInstance().GetAppText("DlgIndoorOption_MsgCheckOptionCode"));
				return false;
			}

			if (IsEmptyUserInput(_maskedTextBox_Product0,
												_maskedTextBox_Product1,
												_maskedTextBox_Product2,
												_maskedTextBox_Product3)
				== false // 제품 코드 입력했으나
					&& IsValidProductFormat == false) // 유효한 형식 아니면 실패
			{
				ShowWarningMessageBox(LocalText.GetInstance().GetAppText("MenuAddOn_Tools_IndoorOptionWriter"),
										LocalText.GetInstance().GetAppText("DlgIndoorOption_MsgCheckProductCode"));
				return false;
			}

			if (IsEmptyUserInput(_maskedTextBox_Installation0,
												_maskedTextBox_Installation1,
												_maskedTextBox_Installation2,
												_maskedTextBox_Installation3)
				== false // 설치 입력했으나
				&& IsValidInstallFormat == false) // 유효한 형식 아니면 실패
			{
				ShowWarningMessageBox(LocalText.GetInstance().GetAppText("MenuAddOn_Tools_IndoorOptionWriter"),
										LocalText.GetInstance().GetAppText("DlgIndoorOption_MsgCheckInstallCode"));
				return false;
			}

			if (IsEmptyUserInput(_maskedTextBox_Cycle0,
										_maskedTextBox_Cycle1,
										_maskedTextBox_Cycle2,
										_maskedTextBox_Cycle3) == false // Cycle 입력했으나
				&& IsValidCycleFormat == false) // 유효한 형식 아니면 실패
			{
				ShowWarningMessageBox(LocalText.GetInstance().GetAppText("MenuAddOn_Tools_IndoorOptionWriter"),
										LocalText.GetInstance().GetAppText("DlgIndoorOption_MsgCheckAdditionalCode"));
				return false;
			}

			if (IsEmptyUserInput(_maskedTextBox_Installation2_0,
										_maskedTextBox_Installation2_1,
										_maskedTextBox_Installation2_2,
										_maskedTextBox_Installation2_3) == false
				&& IsValidInstall2Format == false) // 유효한 형식 아니면 실패
			{
				ShowWarningMessageBox(LocalText.GetInstance().GetAppText("MenuAddOn_Tools_IndoorOptionWriter"),
										"Install2 Option is invalid");
				return false;
			}

			if (!HasSelectedIndoor() && !IsDirectComm)
			{
				ShowWarningMessageBox(LocalText.GetInstance().GetAppText("IndoorOption_Writer"), LocalText.GetInstance().GetAppText("DlgIndoorOption_MsgSelectIndoorUnit"));
				return false;
			}

			return true;
		}

		/// <summary>
		/// Removes the service subscriptions before closing; FormClosed removes them again, which
		/// has no effect for handlers already gone.
		/// </summary>
		private void _uiCloseButton_Click(object sender, EventArgs e)
		{
			ServiceManager.DeviceUnitService.DeviceAdded -= new EventHandler<DeviceAddedEventArgs>(DeviceUnitService_DeviceAdded);
			ServiceManager.EEPROMWriteService.SystemFeedbackReceived -= new EventHandler<SystemFeedbackArgs>(EEPROMWriteService_SystemFeedbackReceived);

			Close();
		}

		/// <summary>
		/// Also detaches the update handler from every tracked unit, so device events no longer
		/// reach this form after it closes.
		/// </summary>
		private void IndoorOptionWritingView_FormClosed(object sender, FormClosedEventArgs e)
		{
			ServiceManager.DeviceUnitService.DeviceAdded -= new EventHandler<DeviceAddedEventArgs>(DeviceUnitService_DeviceAdded);
			ServiceManager.EEPROMWriteService.SystemFeedbackReceived -= new EventHandler<SystemFeedbackArgs>(EEPROMWriteService_SystemFeedbackReceived);
			foreach (DeviceUnit thisUnit in _foundOutdoorUnits.Values)
				thisUnit.EntityUpdated -= new EventHandler<DataEntityEventArgs>(DeviceEntityUpdated);

			Close();
		}

		/// <summary>
		/// IsDirectComm must be set before the form loads for this to take effect; it only disables
		/// unit selection and does not clear rows.
		/// </summary>
		private void IndoorOptionWritingView_Load(object sender, EventArgs e)
		{
			if (this.IsDirectComm)
			{
				_checkBox_SelectAll.Enabled = false;
				_uiDeviceListView.Enabled = false;
			}
		}

		private void _uiProductLabel_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// The list and select-all are enabled only while the sender checkbox is unchecked.
		/// </summary>
		private void _uiDirectCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			IsDirectComm = false;
			_checkBox_SelectAll.Enabled = !((CheckBox)sender).Checked;
			_uiDeviceListView.Enabled = !((CheckBox)sender).Checked;
			_uiDeviceListView.Items.Clear();
			// The list is rebuilt from every unit found so far. IsDirectComm is cleared while this
			// runs and then follows the checkbox.
			foreach (DeviceUnit thisUnit in _foundOutdoorUnits.Values)
			{
				UpdateListViewItem(thisUnit, "", 0);
			}
			_deviceUnitUpdateWhenAdd = true;
			IsDirectComm = ((CheckBox)sender).Checked;
		}

		/// <summary>
		/// On OK, copies the picker's four installation codes into the installation boxes; any
		/// other result leaves them unchanged.
		/// </summary>
		private void btn_OptionUI_Click(object sender, EventArgs e)
		{
			InstallationCodeSelector selector = new InstallationCodeSelector();
			DialogResult re = selector.ShowDialog();

			if (re == DialogResult.OK)
			{
				this._maskedTextBox_Installation0.Text = selector.installCode0;
				this._maskedTextBox_Installation1.Text = selector.installCode1;
				this._maskedTextBox_Installation2.Text = selector.installCode2;
				this._maskedTextBox_Installation3.Text = selector.installCode3;
			}
		}

        /// <summary>
        /// Opens the duct option dialog modally; nothing from it is read back into this form.
        /// </summary>
        private void _uiWriteDuctOptionButton_Click(object sender, EventArgs e)
        {
            DuctOptionWriteView duct_write = new DuctOptionWriteView();
            duct_write.ShowDialog();
            
        }
	}
}
