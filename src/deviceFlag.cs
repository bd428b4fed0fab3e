namespace BradeVel.Drivers.LANNOVEX_LSIO
{
	/// <summary>The kind of default address that DeviceControl asks the host for.</summary>
	public enum deviceFlag
	{
		LANNOVEX_DEV_NomalWORD = 0,
		LANNOVEX_DEV_NomalBIT = 1,
		LANNOVEX_DEV_NomalEXT = 2
	}
}
