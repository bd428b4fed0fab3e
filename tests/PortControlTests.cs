/*
 * Tests the serial port panel. The checksum and terminator check boxes are saved as "1" or "0" and
 * loaded back. The station controls are hidden and the rest of the panel moves up under them. The
 * summary names only the checked options, and the Default button resets both the properties and
 * the controls.
 */
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver.Interface;
using Xunit;
using static BradeVel.Drivers.LANNOVEX_LSIO.Tests.Helpers;

namespace BradeVel.Drivers.LANNOVEX_LSIO.Tests
{
	public class PortControlTests
	{
		readonly DriverProperty driver = new DriverProperty();


		[Fact]
		public void ChecksumAndTerminatorAreSavedAndLoadedBack()
		{
			PortControl panel = LoadedPanel<PortControl>(driver, "guiportsio");
			Find<CheckBox>(panel, "ckExtSum").Checked = true;
			Assert.Equal(0u, panel.UpdateData(true));
			Assert.Equal("1", driver.DriverAPIs(1)["[sio],checksum"]);
			Assert.Equal("0", driver.DriverAPIs(1)["[sio],terminator"]);

			driver.DriverAPIs(1)["[sio],checksum"] = "0";
			driver.DriverAPIs(1)["[sio],terminator"] = "1";
			panel = LoadedPanel<PortControl>(driver, "guiportsio");
			Assert.False(Find<CheckBox>(panel, "ckExtSum").Checked);
			Assert.True(Find<CheckBox>(panel, "ckTerm").Checked);
		}

		[Fact]
		public void StationControlsAreHiddenAndThePanelClosesUpUnderThem()
		{
			PortControl panel = LoadedPanel<PortControl>(driver, "guiportsio");
			Control station = Find<Control>(panel, "lbStation");
			Assert.False(station.Visible);
			Assert.False(Find<Control>(panel, "udStation").Visible);
			// The mode group box moves up to where the hidden station label was. The panel is 32
			// pixels shorter than its base height of 150, and bnDefault stays in the bottom-right
			// corner.
			Assert.Equal(station.Top, Find<GroupBox>(panel, "gpExtentionMode").Top);
			Assert.Equal(150 - 32, panel.Height);
			Button reset = Find<Button>(panel, "bnDefault");
			Assert.Equal(panel.Width, reset.Right);
			Assert.Equal(panel.Height, reset.Bottom);
		}

		[Fact]
		public void SummaryNamesTheCheckedOptions()
		{
			driver.DriverAPIs(1)["[sio],terminator"] = "1";
			// Only the terminator is set, so the summary holds that one option alone.
			Assert.Equal("Terminator (CR)", driver.GetPropertySummary(1, "[sio,summary]"));
		}

		[Fact]
		public void DefaultButtonPutsTheDefaultsBack()
		{
			DriverAPI api = driver.DriverAPIs(1);
			api["[sio],checksum"] = "1";
			PortControl panel = LoadedPanel<PortControl>(driver, "guiportsio");
			Find<Button>(panel, "bnDefault").PerformClick();
			// The checksum goes back to the default "0", and the check box is reloaded to match.
			Assert.Equal("0", api["[sio],checksum"]);
			Assert.False(Find<CheckBox>(panel, "ckExtSum").Checked);
		}
	}
}
