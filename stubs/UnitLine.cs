// Stand-in for the air-conditioner communication line and its units, which can't be had here.
// It runs in process: it reads a units file, powers the units on (a late one on a WinForms timer),
// has them report their model and option codes, keeps what is written into their EEPROM, and
// prints each write and reset that it takes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using DeepView.Shared.NASA;
using DeepView.Service.EEPROM;
using DeepView.Service.Session;

namespace DeepView.Stubs
{
	public class UnitLine : ISession
	{
		private class Unit
		{
			public NAddress Address;
			public string Model;
			public int Delay;
			public bool PoweredOn;
			public Dictionary<EepromContentType, byte[]> Eeprom = new Dictionary<EepromContentType, byte[]>();
		}

		private static readonly Dictionary<EepromContentType, string> ReportIDs = new Dictionary<EepromContentType, string>
		{
			{ EepromContentType.Product, "STR_ad_option_basic" },
			{ EepromContentType.Install, "STR_ad_option_install" },
			{ EepromContentType.Install2, "STR_ad_option_install_2" },
			{ EepromContentType.Cycle, "STR_ad_option_cycle" },
			{ EepromContentType.Duct, "STR_ad_option_duct" },
		};

		private readonly List<Unit> _units = new List<Unit>();
		private Unit _directUnit;

		public event Action<NAddress, string, string> Reported;

		/// <summary>
		/// A line of the units file: the address, the model name and an optional delay in seconds
		/// before the unit powers on. Blank lines and lines starting with # are skipped.
		/// </summary>
		public UnitLine(string unitsFile)
		{
			foreach (string line in File.ReadAllLines(unitsFile))
			{
				string[] parts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (parts.Length == 0 || parts[0].StartsWith("#"))
					continue;

				Unit unit = new Unit();
				unit.Address = NAddress.Parse(parts[0]);
				unit.Model = parts[1];
				unit.Delay = parts.Length > 2 ? int.Parse(parts[2]) : 0;
				// Zero codes behind their page and type digits.
				unit.Eeprom[EepromContentType.Product] = ZeroCode(IndoorOptionType.ProductType);
				unit.Eeprom[EepromContentType.Install] = ZeroCode(IndoorOptionType.InstallType);
				unit.Eeprom[EepromContentType.Install2] = ZeroCode(IndoorOptionType.InstallType2);
				unit.Eeprom[EepromContentType.Cycle] = ZeroCode(IndoorOptionType.CycleType);
				_units.Add(unit);
			}
		}

		public void Open()
		{
			foreach (Unit unit in _units)
			{
				if (unit.Delay == 0)
				{
					PowerOn(unit);
					continue;
				}
				Unit late = unit;
				Timer timer = new Timer();
				timer.Interval = unit.Delay * 1000;
				timer.Tick += delegate
				{
					timer.Dispose();
					PowerOn(late);
				};
				timer.Start();
			}
		}

		/// <summary>
		/// The unit wired straight to the PC is the first indoor unit of the units file.
		/// </summary>
		public void OpenDirect()
		{
			_directUnit = _units.Find(delegate(Unit u) { return u.Address.Class == NAddress.AddressClass.Indoor; });
		}

		public bool Write(NAddress address, bool isDirectComm, EepromContentType contentType, byte[] data)
		{
			Unit unit = Answering(address, isDirectComm);
			if (unit == null)
				return false;
			unit.Eeprom[contentType] = data;
			Console.WriteLine("{0} write {1} {2}", unit.Address, contentType, Format(data));
			return true;
		}

		public bool Reset(NAddress address, bool isDirectComm)
		{
			Unit unit = Answering(address, isDirectComm);
			if (unit == null)
				return false;
			Console.WriteLine("{0} reset", unit.Address);
			ReportCodes(unit);
			return true;
		}

		private Unit Answering(NAddress address, bool isDirectComm)
		{
			Unit unit = isDirectComm ? _directUnit : _units.Find(delegate(Unit u) { return u.Address.Key == address.Key; });
			return unit != null && unit.PoweredOn ? unit : null;
		}

		private void PowerOn(Unit unit)
		{
			unit.PoweredOn = true;
			Reported(unit.Address, "VAR_in_model_information", unit.Model);
			ReportCodes(unit);
		}

		private void ReportCodes(Unit unit)
		{
			foreach (KeyValuePair<EepromContentType, byte[]> content in unit.Eeprom)
				Reported(unit.Address, ReportIDs[content.Key], Format(content.Value));
		}

		private static byte[] ZeroCode(IndoorOptionType type)
		{
			IndoorOptionCode code = new IndoorOptionCode(type);
			code.SetSegmentArray(((int)type).ToString() + new string('0', 19));
			return code.Data;
		}

		/// <summary>
		/// "01ABCD-1ABCDE-2ABCDE-3ABCDE"
		/// </summary>
		private static string Format(byte[] data)
		{
			string digits = BitConverter.ToString(data).Replace("-", "");
			return digits.Substring(0, 6) + "-" + digits.Substring(6, 6) + "-" + digits.Substring(12, 6) + "-" + digits.Substring(18, 6);
		}
	}
}
