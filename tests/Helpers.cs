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

		/// <summary>Runs act on the next modal form once it is shown, from inside its message loop.</summary>
		public static void OnModal(Action<Form> act)
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					if (form.Modal && form.Visible)
					{
						timer.Dispose();
						act(form);
						return;
					}
				}
			};
			timer.Start();
		}
	}
}
