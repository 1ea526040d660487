/*
 * Checks the main view's device list: which units get rows, what their cells hold, how technician
 * mode hides the cycle parts, how select-all and column dragging behave, and which event handlers
 * closing the view removes. Private state is read with reflection, so the tests depend on the
 * field names EntityUpdated, SystemFeedbackReceived and DeviceAdded.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using DeepView.Service;

namespace DeepView.View.Tests
{
	public class ListTests
	{
		/// <summary>
		/// Row texts are the unit addresses, in list order.
		/// </summary>
		private static string[] Rows(IndoorOptionWritingView view)
		{
			return view._uiDeviceListView.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
		}

		[Fact]
		public void EngineerSeesEveryIndoorAndDevice3UnitWithItsCodes()
		{
			IndoorOptionWritingView view = Ui.Start();

			Assert.Equal("Indoor Option Writer", view.Text);
			Assert.Equal("Open Option File", Ui.Find<Button>(view, "_uiOptionFileButton").Text);
			Assert.Equal(16, view.Icon.Width);
			Assert.Equal(new[] { "20.00.00", "20.00.01", "20.00.10", "50.00.01" }, Rows(view));
			// Cells are looked up by column key, so these keys must match the view's column names;
			// each code is four pages joined by dashes.
			Assert.Equal("IN-036", Ui.Cell(view, "20.00.10", "VAR_in_model_information"));
			Assert.Equal("010000-100000-200000-300000", Ui.Cell(view, "20.00.10", "STR_ad_option_basic"));
			Assert.Equal("020000-100000-200000-300000", Ui.Cell(view, "20.00.10", "STR_ad_option_install"));
			Assert.Equal("050000-100000-200000-300000", Ui.Cell(view, "50.00.01", "STR_ad_option_install_2"));
			Assert.Equal("030000-100000-200000-300000", Ui.Cell(view, "50.00.01", "STR_ad_option_cycle"));
			Assert.True(Ui.Find<GroupBox>(view, "_groupBox_CycleOption").Visible);

			// The units outlive the view: once it is closed, none of them keeps a handler into it.
			List<Shared.DeviceUnit> units = ServiceManager.DeviceUnitService.FindDeviceUnits(Shared.NASA.NAddress.AddressClass.Indoor);
			view.Close();
			// Reads the private delegate field behind the event; null on a unit means the view
			// left no handler on it.
			FieldInfo updated = typeof(Shared.DeviceUnit).GetField("EntityUpdated", BindingFlags.NonPublic | BindingFlags.Instance);
			Assert.All(units, unit => Assert.Null(updated.GetValue(unit)));
		}

		[Fact]
		public void TechnicianSeesNoCycleGroupLabelOrColumn()
		{
			IndoorOptionWritingView view = Ui.Start("--technician");

			Assert.False(Ui.Find<GroupBox>(view, "_groupBox_CycleOption").Visible);
			Assert.False(Ui.Find<Label>(view, "_uiAdditionLabel").Visible);
			Assert.False(view._uiDeviceListView.Columns.ContainsKey("STR_ad_option_cycle"));
			Assert.True(view._uiDeviceListView.Columns.ContainsKey("STR_ad_option_install_2"));
			view.Close();
		}

		[Fact]
		public void LateUnitGetsItsRowOnlyOnTheControlUnitsChannel()
		{
			// The file lists one outdoor and three indoor units, but only 20.00.01 has a row at
			// start; the other two arrive later.
			IndoorOptionWritingView view = Ui.Start(Ui.TempFile("10.00.00 OUT\n20.00.01 IN-A\n20.00.02 IN-B 1\n20.01.03 IN-C 1\n"));
			Assert.Equal(new[] { "20.00.01" }, Rows(view));

			// Waits until the service knows all three indoor units; 20.01.03 is then known to it
			// but still gets no row.
			Ui.Pump(() => ServiceManager.DeviceUnitService.FindDeviceUnits(Shared.NASA.NAddress.AddressClass.Indoor).Count == 3);

			Assert.Equal(new[] { "20.00.01", "20.00.02" }, Rows(view));
			// The row is added on the unit's first report; the later reports fill its cells.
			Assert.Equal("IN-B", Ui.Cell(view, "20.00.02", "VAR_in_model_information"));
			Assert.Equal("030000-100000-200000-300000", Ui.Cell(view, "20.00.02", "STR_ad_option_cycle"));
			view.Close();
		}

		[Fact]
		public void SelectAllChecksAndUnchecksEveryRowAndColumnWidthsStay()
		{
			IndoorOptionWritingView view = Ui.Start();
			CheckBox selectAll = Ui.Find<CheckBox>(view, "_checkBox_SelectAll");

			selectAll.Checked = true;
			Assert.All(view._uiDeviceListView.Items.Cast<ListViewItem>(), item => Assert.True(item.Checked));
			selectAll.Checked = false;
			Assert.All(view._uiDeviceListView.Items.Cast<ListViewItem>(), item => Assert.False(item.Checked));

			// What the list raises while a column border is dragged.
			ColumnWidthChangingEventArgs drag = new ColumnWidthChangingEventArgs(2, 400);
			// Calls the list's protected raise method so the view's handler runs as in a real
			// drag; the handler cancels it and sets the width back to 100, keeping widths fixed.
			typeof(ListView).GetMethod("OnColumnWidthChanging", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view._uiDeviceListView, new object[] { drag });
			Assert.True(drag.Cancel);
			Assert.Equal(100, drag.NewWidth);
			view.Close();
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void CloseUnsubscribesAndCloses(bool closeBox)
		{
			IndoorOptionWritingView view = Ui.Start();

			// The window's own close and the Close button must lead to the same teardown.
			if (closeBox)
				view.Close();
			else
				Ui.Find<Button>(view, "_uiCloseButton").PerformClick();

			Assert.True(view.IsDisposed);
			// Null means the view removed every handler it added to this event.
			Assert.Null(Handlers(ServiceManager.EEPROMWriteService, "SystemFeedbackReceived"));
			// The control layer's handler stays.
			Assert.Single(Handlers(ServiceManager.DeviceUnitService, "DeviceAdded").GetInvocationList());
		}

		private static System.Delegate Handlers(object service, string eventName)
		{
			// Reads the private delegate field holding an event's handlers; throws if the service
			// has no field of that name.
			return (System.Delegate)service.GetType().GetField(eventName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(service);
		}
	}
}
