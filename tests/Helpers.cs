using System;
using System.Windows.Forms;

namespace BradeVel.Drivers.LANNOVEX_LSIO.Tests
{
	static class Helpers
	{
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
