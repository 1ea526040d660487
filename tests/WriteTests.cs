/*
 * Tests loading option codes from an XML file and writing them to units. A file's four groups fill
 * four rows of masked boxes, each box holding one page's five characters after its page digit.
 * Pressing Write queues, for each checked unit, one write per filled group and then one reset,
 * printed in a fixed group order. Other tests cover refused files, the warnings that stop a write,
 * direct mode, and how IndoorOptionCode packs a code into bytes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

using DeepView.Service.EEPROM;

namespace DeepView.View.Tests
{
	public class WriteTests
	{
		/// <summary>
		/// The basic code that the product boxes 1ABCD, BCDEF, CDEF0 and DEF01 produce: each page
		/// is its digit followed by its box text.
		/// </summary>
		private const string Product = "01ABCD-1BCDEF-2CDEF0-3DEF01";

		/// <summary>
		/// Only the first two basic pages vary so each refusal case can break one of them; the
		/// other groups are fixed.
		/// </summary>
		private static string OptionFile(string basicPage0, string basicPage1)
		{
			return Ui.TempFile("<OptionCode><ModelInfo>"
				+ "<BasicOption><Page0>" + basicPage0 + "</Page0><Page1>" + basicPage1 + "</Page1><Page2>2CDEF0</Page2><Page3>3DEF01</Page3></BasicOption>"
				+ "<InstallOption><Page0>021111</Page0><Page1>122222</Page1><Page2>233333</Page2><Page3>344444</Page3></InstallOption>"
				+ "<CycleOption><Page0>03AAAA</Page0><Page1>1BBBBB</Page1><Page2>2CCCCC</Page2><Page3>3DDDDD</Page3></CycleOption>"
				+ "<InstallOption2><Page0>05EEEE</Page0><Page1>1FFFFF</Page1><Page2>200000</Page2><Page3>311111</Page3></InstallOption2>"
				+ "</ModelInfo></OptionCode>");
		}

		/// <summary>
		/// Picks the file in the open file dialog as a user types its path.
		/// </summary>
		private static void OpenOptionFile(IndoorOptionWritingView view, string path)
		{
			// The file name box is taken to be any combo box with DropDown style, and every button
			// labelled Open is clicked.
			Ui.Modal(Ui.Find<Button>(view, "_uiOptionFileButton").PerformClick, delegate(Form dialog)
			{
				foreach (ComboBox fileName in FindAll<ComboBox>(dialog))
				{
					if (fileName.DropDownStyle == ComboBoxStyle.DropDown)
						fileName.Text = path;
				}
				foreach (Button open in FindAll<Button>(dialog))
				{
					if (open.Text == "Open")
						open.PerformClick();
				}
			});
		}

		/// <summary>
		/// Collects matching controls depth first, each parent before its children, across every
		/// nesting level of the dialog.
		/// </summary>
		private static System.Collections.Generic.List<T> FindAll<T>(Control parent) where T : Control
		{
			System.Collections.Generic.List<T> found = new System.Collections.Generic.List<T>();
			foreach (Control child in parent.Controls)
			{
				if (child is T)
					found.Add((T)child);
				found.AddRange(FindAll<T>(child));
			}
			return found;
		}

		[Fact]
		public void OpenOptionFileFillsTheFourGroups()
		{
			IndoorOptionWritingView view = Ui.Start();

			// Each box receives its page without the leading page digit, so 01ABCD gives 1ABCD and
			// 200000 gives 00000.
			OpenOptionFile(view, OptionFile("01ABCD", "1BCDEF"));

			Assert.Equal("1ABCD", view._maskedTextBox_Product0.Text);
			Assert.Equal("DEF01", view._maskedTextBox_Product3.Text);
			Assert.Equal("21111", view._maskedTextBox_Installation0.Text);
			Assert.Equal("BBBBB", view._maskedTextBox_Cycle1.Text);
			Assert.Equal("00000", view._maskedTextBox_Installation2_2.Text);
			view.Close();
		}

		[Fact]
		public void TechnicianOptionFileWritesNoCycleCode()
		{
			IndoorOptionWritingView view = Ui.Start("--technician");
			OpenOptionFile(view, OptionFile("01ABCD", "1BCDEF"));
			// In technician mode the cycle group is not filled from the file, so no Cycle write
			// follows.
			Assert.Equal("", view._maskedTextBox_Cycle1.Text);
			Ui.Row(view, "20.00.01").Checked = true;

			view._uiWriteButton.PerformClick();
			// Install2 is written last and its reset comes in the same queue step, so seeing it
			// means all four lines are printed.
			Ui.Pump(() => Ui.Output.ToString().Contains("write Install2"));

			Assert.Equal(new[]
			{
				"20.00.01 write Product " + Product,
				"20.00.01 write Install 021111-122222-233333-344444",
				"20.00.01 write Install2 05EEEE-1FFFFF-200000-311111",
				"20.00.01 reset",
			}, Ui.Printed());
			view.Close();
		}

		/// <summary>
		/// Each case breaks one rule: G is not a hex digit, 01ABC is short of six characters, page
		/// 0 must start with 01 and page 1 with 1.
		/// </summary>
		[Theory]
		[InlineData("01ABCG", "1BCDEF", "value should be a number")]
		[InlineData("01ABC", "1BCDEF", "value length is not 6")]
		[InlineData("02ABCD", "1BCDEF", "value should start with 01")]
		[InlineData("01ABCD", "2BCDEF", "value should start with 1")]
		public void OpenOptionFileRefusesABadPage(string page0, string page1, string reason)
		{
			IndoorOptionWritingView view = Ui.Start();
			string file = OptionFile(page0, page1);

			Assert.Equal("The option file is invalid.", Ui.Warning(() => OpenOptionFile(view, file)));
			// The reason is read from the last line of DeepView.log beside the test binaries.
			string[] log = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeepView.log"));
			Assert.Equal("indoor option data file error : " + reason, log[log.Length - 1]);
			// The file's last group stays empty, showing the refused file was not applied.
			Assert.Equal("", view._maskedTextBox_Installation2_1.Text);
			view.Close();
		}

		[Fact]
		public void WriteReachesTheCheckedUnitsWithOneResetAfterTheLastWrite()
		{
			IndoorOptionWritingView view = Ui.Start();
			Ui.Type(view, "_maskedTextBox_Product", "1ABCD", "BCDEF", "CDEF0", "DEF01");
			Ui.Type(view, "_maskedTextBox_Installation", "21111", "22222", "33333", "44444");
			Ui.Row(view, "20.00.00").Checked = true;
			Ui.Row(view, "20.00.10").Checked = true;

			view._uiWriteButton.PerformClick();
			// Two units, each getting a Product write, an Install write and a reset, give six
			// lines; the empty cycle and Install2 groups are skipped.
			Ui.Pump(() => Ui.Printed().Length == 6);

			Assert.Equal(new[]
			{
				"20.00.00 write Product " + Product,
				"20.00.00 write Install 021111-122222-233333-344444",
				"20.00.00 reset",
				"20.00.0A write Product " + Product,
				"20.00.0A write Install 021111-122222-233333-344444",
				"20.00.0A reset",
			}, Ui.Printed());
			Assert.Equal("Unit reset", Ui.Cell(view, "20.00.10", "Message"));
			Assert.Equal(Product, Ui.Cell(view, "20.00.10", "STR_ad_option_basic"));
			Assert.Equal("021111-122222-233333-344444", Ui.Cell(view, "20.00.00", "STR_ad_option_install"));
			// The unchecked unit keeps its old basic code.
			Assert.Equal("010000-100000-200000-300000", Ui.Cell(view, "20.00.01", "STR_ad_option_basic"));
			view.Close();
		}

		[Fact]
		public void WriteOfEveryGroupResetsTheUnitOnceAtTheEnd()
		{
			IndoorOptionWritingView view = Ui.Start();
			Ui.Type(view, "_maskedTextBox_Cycle", "3AAAA", "BBBBB", "CCCCC", "DDDDD");
			Ui.Type(view, "_maskedTextBox_Product", "1ABCD", "BCDEF", "CDEF0", "DEF01");
			Ui.Type(view, "_maskedTextBox_Installation", "21111", "22222", "33333", "44444");
			Ui.Type(view, "_maskedTextBox_Installation2_", "5EEEE", "FFFFF", "00000", "11111");
			Ui.Row(view, "20.00.01").Checked = true;

			view._uiWriteButton.PerformClick();
			// The last write and its reset come in one step of the queue.
			Ui.Pump(() => Ui.Output.ToString().Contains("write Install2"));

			// Groups are written as Cycle, Product, Install, Install2, not in the order their
			// boxes were filled.
			Assert.Equal(new[]
			{
				"20.00.01 write Cycle 03AAAA-1BBBBB-2CCCCC-3DDDDD",
				"20.00.01 write Product " + Product,
				"20.00.01 write Install 021111-122222-233333-344444",
				"20.00.01 write Install2 05EEEE-1FFFFF-200000-311111",
				"20.00.01 reset",
			}, Ui.Printed());
			Assert.Equal("05EEEE-1FFFFF-200000-311111", Ui.Cell(view, "20.00.01", "STR_ad_option_install_2"));
			view.Close();
		}

		[Fact]
		public void WriteWarnsAndWritesNothingWithoutInputAGoodCodeOrAUnit()
		{
			IndoorOptionWritingView view = Ui.Start();

			// With nothing typed and no unit checked, the input warning comes first.
			Assert.Equal("Enter a complete option code.", Ui.Warning(view._uiWriteButton.PerformClick));

			Ui.Type(view, "_maskedTextBox_Installation", "21111", "22222", "333");
			Ui.Row(view, "20.00.00").Checked = true;
			// A unit is checked but box 2 holds only three characters, so the code check refuses
			// the write.
			Assert.Equal("The installation code is invalid.", Ui.Warning(view._uiWriteButton.PerformClick));

			Ui.Type(view, "_maskedTextBox_Installation", "21111", "22222", "33333", "44444");
			Ui.Row(view, "20.00.00").Checked = false;
			// The unit check is reached only once the code is complete.
			Assert.Equal("Select at least one indoor unit.", Ui.Warning(view._uiWriteButton.PerformClick));

			// Nothing should print, so this waits the full ten seconds, giving any queued write
			// time to appear.
			Ui.Pump(() => Ui.Printed().Length > 0);
			Assert.Empty(Ui.Printed());
			view.Close();
		}

		[Fact]
		public void DirectWriteReachesTheWiredUnit()
		{
			IndoorOptionWritingView view = Ui.Start("--direct");
			// Direct mode disables the list and select-all; the write goes to 20.00.00 with no row
			// checked.
			Assert.False(view._uiDeviceListView.Enabled);
			Assert.False(Ui.Find<CheckBox>(view, "_checkBox_SelectAll").Enabled);
			Ui.Type(view, "_maskedTextBox_Product", "1ABCD", "BCDEF", "CDEF0", "DEF01");

			view._uiWriteButton.PerformClick();
			Ui.Pump(() => Ui.Cell(view, "20.00.00", "STR_ad_option_basic") == Product);

			Assert.Equal(new[] { "20.00.00 write Product " + Product, "20.00.00 reset" }, Ui.Printed());
			Assert.Equal(Product, Ui.Cell(view, "20.00.00", "STR_ad_option_basic"));
			view.Close();
		}

		[Fact]
		public void OptionCodePutsThePageDigitsBackAndRefusesABadCode()
		{
			IndoorOptionCode code = new IndoorOptionCode(IndoorOptionType.InstallType2);
			code.SetSegmentArray("5ABCD" + "BCDEF" + "CDEF0" + "DEF01");
			// Pages are packed two hex digits per byte, page digit first: 5ABCD on page 0 gives 05
			// AB CD, and BCDEF on page 1 gives 1B CD EF.
			Assert.Equal(new byte[] { 0x05, 0xAB, 0xCD, 0x1B, 0xCD, 0xEF, 0x2C, 0xDE, 0xF0, 0x3D, 0xEF, 0x01 }, code.Data);

			// Refused: a first digit 2 where this type took 5, fifteen characters instead of
			// twenty, and the non-hex G.
			Assert.Throws<ArgumentException>(() => code.SetSegmentArray("2ABCD" + "BCDEF" + "CDEF0" + "DEF01"));
			Assert.Throws<ArgumentException>(() => code.SetSegmentArray("5ABCD" + "BCDEF" + "CDEF0"));
			Assert.Throws<ArgumentException>(() => code.SetSegmentArray("5ABCD" + "BCDEF" + "CDEFG" + "DEF01"));
		}
	}
}
