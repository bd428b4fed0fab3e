using System;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.LANNOVEX_LSIO.Tests
{
	static class Helpers
	{
		/// <summary>What the host does: gets the group's panel for driver node 1 and loads it.</summary>
		public static T LoadedPanel<T>(DriverProperty driver, string group) where T : DriverControl
		{
			T panel = (T)driver.NewGUI(1, group);
			panel.UpdateData(false);
			return panel;
		}

		/// <summary>The same for a device panel: sets the model and address, initialises the panel for its group, loads it.</summary>
		public static DeviceControl LoadedPanel(DriverProperty driver, string group, ushort model, string address)
		{
			driver.DriverAPIs(1)["dev,model"] = model.ToString();
			driver.DriverAPIs(1)["dev,address"] = address;
			DeviceControl panel = (DeviceControl)driver.NewGUI(1, group);
			panel.ControlInitialize(group, model, address);
			panel.UpdateData(false);
			return panel;
		}

		public static T Find<T>(Control root, string name) where T : Control
		{
			return (T)root.Controls.Find(name, true)[0];
		}

		/// <summary>Runs act, from inside its message loop, on the next modal form shown after this call.</summary>
		public static void OnModal(Action<Form> act)
		{
			int open = Application.OpenForms.Count;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				if (Application.OpenForms.Count <= open)
					return;
				Form form = Application.OpenForms[Application.OpenForms.Count - 1];
				if (form.Modal && form.Visible)
				{
					timer.Dispose();
					act(form);
				}
			};
			timer.Start();
		}
	}
}
