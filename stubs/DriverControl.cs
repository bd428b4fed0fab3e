// Stand-in for the host editor: the base of every driver panel, which exchanges the controls'
// values with the driver node's properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver.Interface;

namespace BradeVel.BaseClasses.EditDriver
{
	public class DriverControl : UserControl, IDriverControl
	{
		protected DriverAPI m_api;
		/// <summary>The title of each property key, for the summary.</summary>
		protected Hashtable m_TitleTbl = new Hashtable();
		/// <summary>Set while a load runs for the summary.</summary>
		protected bool m_IsSummary;
		private readonly List<string> m_Summary = new List<string>();

		public DriverAPI DriverAPIs
		{
			set { m_api = value; }
		}

		public string Group { get; set; }

		/// <summary>The control of that name anywhere in the panel, or null.</summary>
		public Control ControlGet(string name)
		{
			Control[] found = Controls.Find(name, true);
			return found.Length > 0 ? found[0] : null;
		}

		public void ControlShow(string name, bool visible)
		{
			ControlGet(name).Visible = visible;
		}

		/// <summary>Saves the controls to the properties, or loads them back; 0 on success.</summary>
		public virtual uint DoDataExchange(bool bSave)
		{
			return 0;
		}

		public uint UpdateData(bool bSave)
		{
			return DoDataExchange(bSave);
		}

		/// <summary>Saves value when the button is checked; loading checks it when the property holds value.</summary>
		public void DDX_Radio(bool bSave, RadioButton rb, string key, string value)
		{
			if (bSave)
			{
				if (rb.Checked)
					m_api[key] = value;
				return;
			}
			if (value.Equals(m_api[key]))
				rb.Checked = true;
			if (m_IsSummary && rb.Checked)
				AddSummary(key, rb.Text);
		}

		/// <summary>Saves the value at the selected index; loading selects the index of the stored value.</summary>
		public void DDX_Combo(bool bSave, ComboBox cb, string key, string[] values)
		{
			if (bSave)
			{
				if (cb.SelectedIndex >= 0 && cb.SelectedIndex < values.Length)
					m_api[key] = values[cb.SelectedIndex];
				return;
			}
			int i = Array.IndexOf(values, m_api[key]);
			if (i >= 0 && i < cb.Items.Count)
				cb.SelectedIndex = i;
			if (m_IsSummary)
				AddSummary(key, cb.Text);
		}

		public void DDX_Text(bool bSave, Control ctrl, string key)
		{
			if (bSave)
			{
				m_api[key] = ctrl.Text;
				return;
			}
			if (m_api[key] != null)
			{
				// Mono's NumericUpDown drops a text set right after its value was read, unless
				// the text changed in between.
				ctrl.Text = "";
				ctrl.Text = (string)m_api[key];
			}
			if (m_IsSummary)
				AddSummary(key, ctrl.Text);
		}

		/// <summary>Saves "1" or "0"; the summary names a check box only when it is checked.</summary>
		public void DDX_Check(bool bSave, CheckBox ck, string key)
		{
			if (bSave)
			{
				m_api[key] = ck.Checked ? "1" : "0";
				return;
			}
			if (m_api[key] != null)
				ck.Checked = "1".Equals(m_api[key]);
			if (m_IsSummary && ck.Checked)
				AddSummary(key, ck.Text);
		}

		/// <summary>Records one "title: text" line, the title from m_TitleTbl (the text alone where there is none).</summary>
		public void AddSummary(string key, string text)
		{
			string title = (string)m_TitleTbl[key];
			m_Summary.Add(title == null ? text : title + ": " + text);
		}

		/// <summary>Loads the panel, then loads it again in summary mode and gives the lines recorded.</summary>
		public string GetSummary()
		{
			UpdateData(false);
			m_Summary.Clear();
			m_IsSummary = true;
			UpdateData(false);
			m_IsSummary = false;
			return string.Join(Environment.NewLine, m_Summary);
		}

		/// <summary>Puts the driver's default values into the properties and, when asked, loads the controls again.</summary>
		public void SetDefaultValue(bool update)
		{
			m_api.ResetToDefaults();
			if (update)
				UpdateData(false);
		}
	}
}
