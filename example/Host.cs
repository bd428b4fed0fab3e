// Does the host editor's part for one panel: creates the driver's DriverProperty, asks it for the
// panel of a group, loads the panel and shows it in a window with OK and Cancel.
// Host.exe <group> [model]
using System;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;

/// <summary>
/// Writes each chosen property to the console. With no group argument, or with a group that yields
/// no panel, it ends with exit code 2. After OK it ends with 0, and after Cancel or closing the
/// window it ends with 1.
/// </summary>
static class Host
{
	/// <summary>
	/// Keys printed after OK. A key is printed only when the node holds a value for it, so keys
	/// that other groups set do not show up.
	/// </summary>
	static readonly string[] Keys = { "[node],model", "[node],series", "[node],controllertype", "[node],controllermodel",
		"[node],stationno", "[sio],checksum", "[sio],terminator", "LANNOVEX_LSIO_SPECIAL_DEVICE", apiConst.API_MODEL, apiConst.API_ADDRESS };

	[STAThread]
	static int Main(string[] args)
	{
		if (args.Length < 1)
		{
			Console.Error.WriteLine("usage: Host.exe <guiportsio|guimachinesio|guibitdevice|guiworddevice|guidsystemdevice> [model]");
			return 2;
		}
		string group = args[0];
		// The model defaults to 0. ushort.Parse throws on text that is not a number from 0 to
		// 65535, for example "70000".
		ushort model = args.Length > 1 ? ushort.Parse(args[1]) : (ushort)0;
		// Every call uses driver id 1, so the panel and the printout after OK work on the same
		// node object that DriverAPIs(1) returns.
		BradeVel.Drivers.LANNOVEX_LSIO.DriverProperty driver = new BradeVel.Drivers.LANNOVEX_LSIO.DriverProperty();
		Console.WriteLine("{0} ({1})", driver.GetPropertyName(1), driver.GetPropertyMakerName(1));
		// The "as" cast gives null both for an unknown group and for a panel that is not a
		// DriverControl. Both cases end with exit code 2.
		DriverControl panel = driver.NewGUI(1, group) as DriverControl;
		if (panel == null)
		{
			Console.Error.WriteLine("no panel for group " + group);
			return 2;
		}
		var api = driver.DriverAPIs(1);
		// Only the device groups give a DeviceControl. The model is stored as text before
		// ControlInitialize so that the panel can read it. The address may still be null.
		DeviceControl device = panel as DeviceControl;
		if (device != null)
		{
			api[apiConst.API_MODEL] = model.ToString();
			device.ControlInitialize(group, model, (string)api[apiConst.API_ADDRESS]);
		}
		// false loads the node's properties into the controls. The panel size must be settled
		// before panel.Bottom places the buttons.
		panel.UpdateData(false);

		Form form = new Form();
		form.Text = group;
		form.AutoSize = true;
		form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		Button ok = new Button();
		ok.Text = "OK";
		// Both buttons sit 8 pixels under the panel. Cancel starts at x 91, which is OK's 8 plus
		// its width of 75 plus an 8-pixel gap. AutoSize then grows the form to fit.
		ok.SetBounds(8, panel.Bottom + 8, 75, 24);
		Button cancel = new Button();
		cancel.Text = "Cancel";
		// Cancel closes the form by its DialogResult, and pressing Esc does the same. OK has no
		// DialogResult, so its click handler decides whether the form closes.
		cancel.DialogResult = DialogResult.Cancel;
		cancel.SetBounds(91, ok.Top, 75, 24);
		ok.Click += delegate
		{
			// A non-zero answer keeps the window open.
			if (panel.UpdateData(true) != 0)
				return;
			foreach (string key in Keys)
				if (api[key] != null)
					Console.WriteLine("{0} = {1}", key, api[key]);
			if (group == "guimachinesio")
				Console.WriteLine(driver.GetPropertySummary(1, "[node,summary]"));
			if (group == "guiportsio")
				Console.WriteLine(driver.GetPropertySummary(1, "[sio,summary]"));
			// Setting DialogResult on a modal form closes it, and ShowDialog then returns OK.
			form.DialogResult = DialogResult.OK;
		};
		form.Controls.AddRange(new Control[] { panel, ok, cancel });
		form.CancelButton = cancel;
		return form.ShowDialog() == DialogResult.OK ? 0 : 1;
	}
}
