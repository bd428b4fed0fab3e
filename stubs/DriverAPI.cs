// Stand-in for the host editor: the API object of one driver node, which the real host keeps with
// the screen project. Only the members that the driver calls.
using System;
using System.Collections;
using System.Globalization;
using System.IO;

namespace BradeVel.BaseClasses.EditDriver.Interface
{
	/// <summary>The properties of one driver node, and the host's device address format.</summary>
	public class DriverAPI
	{
		// Device prefixes, longest first so that "INF4" is not read as "I", and their codes.
		static readonly string[] Prefixes = { "INF1", "INF2", "INF3", "INF4", "INF5", "ERH", "PRI", "ULR", "TP", "TI", "TS",
			"CP", "CI", "CS", "SW", "TU", "CU", "D", "Z", "W", "R", "B", "F", "X", "Y", "I", "M", "E", "L" };
		static readonly byte[] Codes = { 102, 106, 107, 5, 108, 105, 103, 104, 96, 109, 99,
			97, 110, 100, 101, 224, 226, 0, 1, 2, 3, 4, 6, 128, 129, 130, 131, 132, 136 };

		private readonly Hashtable m_Props = new Hashtable();
		private readonly Hashtable m_Defaults = new Hashtable();

		/// <summary>Reads the driver's default values, one "key=value" a line, and starts the node with them.</summary>
		public DriverAPI(string defaultsFile)
		{
			foreach (string line in File.ReadAllLines(defaultsFile))
			{
				int i = line.IndexOf('=');
				if (i > 0)
					m_Defaults[line.Substring(0, i)] = line.Substring(i + 1);
			}
			ResetToDefaults();
		}

		/// <summary>A property of the node; null when it is not set.</summary>
		public object this[string key]
		{
			get { return m_Props[key]; }
			set { m_Props[key] = value; }
		}

		internal void ResetToDefaults()
		{
			foreach (DictionaryEntry entry in m_Defaults)
				m_Props[entry.Key] = entry.Value;
		}

		public void GetDefaultProperty(string name, out string value)
		{
			value = (string)m_Defaults[name];
		}

		/// <summary>
		/// Reads "[cpu]prefix address[.bit]" into item: byte 0 the device code, byte 1 the zero-based
		/// CPU number, bytes 2 and 3 the address, byte 4 the bit plus one (0: no bit). A bit is read
		/// only in bit mode. Answers 0, or 1 for text it cannot read.
		/// </summary>
		public uint StringToDeviceItem(ushort model, string str, ref byte[] item, bool bitFlag)
		{
			if (str == null)
				return 1;
			string s = str.Trim().ToUpper();
			int cpu = 0;
			if (s.Length > 0 && s[0] >= '1' && s[0] <= '4')
			{
				cpu = s[0] - '1';
				s = s.Substring(1);
			}
			int p = 0;
			while (p < Prefixes.Length && !s.StartsWith(Prefixes[p]))
				p++;
			if (p == Prefixes.Length)
				return 1;
			string[] parts = s.Substring(Prefixes[p].Length).Split('.');
			ushort address, bit = 0;
			if (parts.Length > 2 || parts[0].Length == 0 || parts[0].Length > 4
				|| !ushort.TryParse(parts[0], NumberStyles.None, null, out address))
				return 1;
			if (parts.Length == 2 && (!bitFlag || parts[1].Length == 0 || parts[1].Length > 2
				|| !ushort.TryParse(parts[1], NumberStyles.None, null, out bit) || bit > 15))
				return 1;
			item = new byte[] { Codes[p], (byte)cpu, (byte)address, (byte)(address >> 8), (byte)(parts.Length == 2 ? bit + 1 : 0) };
			return 0;
		}

		/// <summary>
		/// Writes item as text: the CPU digit when it is not the first CPU, the prefix, a 4-digit
		/// address and, in bit mode, ".bb" where a bit was given. Answers 0, or 1 for an unknown item.
		/// </summary>
		public uint DeviceItemToString(ushort model, byte[] item, ref string str, bool bitFlag)
		{
			int p = item == null || item.Length < 4 ? -1 : Array.IndexOf(Codes, item[0]);
			if (p < 0)
				return 1;
			str = (item[1] > 0 ? (item[1] + 1).ToString() : "") + Prefixes[p] + (item[2] | item[3] << 8).ToString("D4");
			if (bitFlag && item.Length > 4 && item[4] > 0)
				str += "." + (item[4] - 1).ToString("D2");
			return 0;
		}

		/// <summary>The first data register, D0001, with bit 0 where devFlag 1 asks for a bit address.</summary>
		public uint GetDefaultAddress(ushort model, byte devFlag, ref byte[] item)
		{
			item = new byte[] { 0, 0, 1, 0, (byte)(devFlag == 1 ? 1 : 0) };
			return 0;
		}
	}
}
