/*
 * Maps group keys and property keys to this driver's editing controls and display strings. NewGUI
 * builds a control for a known group, hands it the driver's API object and the group key, and
 * returns null for any other group. GetPropertySummary reuses NewGUI to build a throwaway control
 * and returns that control's summary text. Name and maker name come from the string resource set
 * named after this class's namespace plus ".String" in the executing assembly.
 */
using System;
using System.Reflection;
using System.Resources;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.LANNOVEX_LSIO
{
	/// <summary>「ドライバ」のプロパティです。</summary>
	public class DriverProperty : BradeVel.BaseClasses.EditDriver.DriverProperty
	{
		public DriverProperty()
		{
		}

		public override IDriverControl NewGUI(uint DriverID,string Group)
		{
			IDriverControl ctl=null;
			//GUI更新
			switch(Group)
			{
				// The three device groups all get a DeviceControl; the Group value stored below is
				// what tells them apart.
				case "guiportsio": ctl=new PortControl(); break;
				case "guimachinesio": ctl=new MachineControl(); break;
				case "guibitdevice": ctl=new DeviceControl(); break;
				case "guiworddevice": ctl=new DeviceControl(); break;
				case "guidsystemdevice": ctl=new DeviceControl(); break;
			}
			// Unknown groups return null here, before the property assignments below would be made
			// on a null control.
			if(ctl==null) return null;
			((DriverControl)ctl).DriverAPIs=DriverAPIs(DriverID);
			((DriverControl)ctl).Group=Group;
			return ctl;
		}

		public override uint InQuiry(uint DriverID,string Key)
		{
			return base.InQuiry(DriverID,Key);
		}

		/// <summary>ドライバの見出し行に表示される文字列を返す。</summary>
		/// <param name="DriverID">システム内部ID。</param>
		/// <param name="strKey">[node,summary],[sio,summary] のいずれか。</param>
		public override object GetPropertySummary(uint DriverID,string strKey)
		{
			DriverControl ctrl=null;
			switch(strKey)
			{
				case "[node,summary]": ctrl=NewGUI(DriverID,"guimachinesio") as DriverControl; break;
				case "[sio,summary]": ctrl=NewGUI(DriverID,"guiportsio") as DriverControl; break;
			}
			// Any key other than the two above, or a control NewGUI could not build, yields null.
			if(ctrl==null) return null;
			return ctrl.GetSummary();
		}

		/// <summary>"[name]"キーに対して呼ばれます。</summary>
		/// <param name="DriverID">システム内部ID。</param>
		public override object GetPropertyName(uint DriverID)
		{
			// Base name is the namespace plus ".String", here
			// BradeVel.Drivers.LANNOVEX_LSIO.String, the same set SignalName opens by its literal
			// name.
			string resxString = string.Format("{0}.String",this.GetType().Namespace);
			ResourceManager resx = new ResourceManager(resxString,Assembly.GetExecutingAssembly());
			return resx.GetString("Name");
		}

		/// <summary>"[makername]"キーに対して呼ばれます。</summary>
		/// <param name="DriverID">システム内部ID。</param>
		/// <returns>ドライバメーカ名。</returns>
		public override object GetPropertyMakerName(uint DriverID)
		{
			string resxString = string.Format("{0}.String",this.GetType().Namespace);
			ResourceManager resx = new ResourceManager(resxString,Assembly.GetExecutingAssembly());
			return resx.GetString("MakerName");
		}
	}
}
//----------------------------------< EOF >----------------------------------//
