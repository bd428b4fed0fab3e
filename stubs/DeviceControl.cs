// Stand-in for the host editor: the bases of the device panel (a device type list, an address box
// and a keypad that types into it) and of the serial port panel.
using System;
using System.Collections;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	public class DeviceControl : DriverControl
	{
		/// <summary>Device code to prefix, filled by the driver.</summary>
		protected Hashtable m_Tbl = new Hashtable();
		private readonly ComboBox ComboDeviceType = new ComboBox();
		private readonly TextBox EditAddress = new TextBox();
		private readonly Button BtnSep = new Button();

		public DeviceControl()
		{
			ComboDeviceType.Name = "ComboDeviceType";
			ComboDeviceType.DropDownStyle = ComboBoxStyle.DropDownList;
			ComboDeviceType.SetBounds(8, 8, 64, 21);
			EditAddress.Name = "EditAddress";
			EditAddress.SetBounds(76, 8, 120, 20);
			Controls.Add(ComboDeviceType);
			Controls.Add(EditAddress);
			// Six keys a row; null leaves a gap. The separator key shows once SetSeparator names it.
			string[] keys = { "A", "B", "C", "7", "8", "9", "D", "E", "F", "4", "5", "6",
				"Back", "Clr", "Sep", "1", "2", "3", null, null, null, "0", "Ent" };
			for (int i = 0; i < keys.Length; i++)
			{
				if (keys[i] == null)
					continue;
				Button btn = keys[i] == "Sep" ? BtnSep : new Button();
				btn.Name = "Btn" + keys[i];
				btn.Text = keys[i] == "Back" ? "BS" : keys[i] == "Sep" ? "" : keys[i].ToUpper();
				btn.SetBounds(8 + i % 6 * 36, 40 + i / 6 * 28, 32, 24);
				btn.Click += new EventHandler(Key_Click);
				Controls.Add(btn);
			}
			BtnSep.Visible = false;
			Size = new System.Drawing.Size(264, 160);
		}

		public void SetSeparator(string separator)
		{
			BtnSep.Text = separator;
			BtnSep.Visible = true;
		}

		/// <summary>Fills the device type list for the group and the device's model.</summary>
		public virtual void ControlInitialize(string strGroup, ushort usModel, string strAddress)
		{
		}

		// BS takes the last character back, CLR empties the address, ENT saves it.
		private void Key_Click(object sender, EventArgs e)
		{
			Button btn = (Button)sender;
			if (btn.Name == "BtnBack")
			{
				if (EditAddress.Text.Length > 0)
					EditAddress.Text = EditAddress.Text.Remove(EditAddress.Text.Length - 1);
			}
			else if (btn.Name == "BtnClr")
				EditAddress.Text = "";
			else if (btn.Name == "BtnEnt")
				UpdateData(true);
			else
				EditAddress.Text += btn.Text;
		}
	}

	/// <summary>The base of a serial port panel: the station number and the Default button.</summary>
	public class PortSIOControl : DriverControl
	{
		private readonly Label lbStation = new Label();
		private readonly NumericUpDown udStation = new NumericUpDown();
		private readonly Button bnDefault = new Button();

		public PortSIOControl()
		{
			lbStation.Name = "lbStation";
			lbStation.Text = "Station No.";
			lbStation.SetBounds(8, 8, 80, 20);
			udStation.Name = "udStation";
			udStation.SetBounds(96, 8, 56, 20);
			bnDefault.Name = "bnDefault";
			bnDefault.Text = "Default";
			bnDefault.SetBounds(168, 126, 72, 24);
			Controls.AddRange(new Control[] { lbStation, udStation, bnDefault });
			Size = new System.Drawing.Size(240, 150);
		}
	}
}
