// Stand-in for the host editor: the base of a driver's property object, which the host creates
// and asks for panels, names and summaries.
using System.Collections;
using System.IO;
using BradeVel.BaseClasses.EditDriver.Interface;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>A panel that the host shows for one group of driver properties.</summary>
	public interface IDriverControl
	{
	}

	/// <summary>The names under which panels read the device's model and address.</summary>
	public class apiConst
	{
		public const string API_MODEL = "dev,model";
		public const string API_ADDRESS = "dev,address";
	}

	public class DriverProperty
	{
		private readonly Hashtable m_APIs = new Hashtable();

		/// <summary>
		/// The API object of one driver node, one for each id, kept. A new one starts with the
		/// driver's defaults from "Defaults.txt" beside the driver assembly.
		/// </summary>
		public DriverAPI DriverAPIs(uint DriverID)
		{
			DriverAPI api = (DriverAPI)m_APIs[DriverID];
			if (api == null)
				m_APIs[DriverID] = api = new DriverAPI(Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "Defaults.txt"));
			return api;
		}

		public virtual IDriverControl NewGUI(uint DriverID, string Group) { return null; }

		public virtual uint InQuiry(uint DriverID, string Key) { return 0; }

		public virtual object GetPropertySummary(uint DriverID, string strKey) { return null; }

		public virtual object GetPropertyName(uint DriverID) { return null; }

		public virtual object GetPropertyMakerName(uint DriverID) { return null; }
	}
}
