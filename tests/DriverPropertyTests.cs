/*
 * Tests the driver's property object: its name and maker, the panel class that NewGUI builds for
 * each group, and that each panel is given its group and the API object kept for its node id. For
 * an unknown group or summary key the answer is null.
 */
using System;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using Xunit;

namespace BradeVel.Drivers.LANNOVEX_LSIO.Tests
{
	public class DriverPropertyTests
	{
		[Fact]
		public void NameAndMakerComeFromTheStringResources()
		{
			DriverProperty driver = new DriverProperty();
			Assert.Equal("LANNOVEX LSIO", driver.GetPropertyName(1));
			Assert.Equal("LANNOVEX", driver.GetPropertyMakerName(1));
		}

		[Theory]
		[InlineData("guiportsio", typeof(PortControl))]
		[InlineData("guimachinesio", typeof(MachineControl))]
		[InlineData("guibitdevice", typeof(DeviceControl))]
		[InlineData("guiworddevice", typeof(DeviceControl))]
		[InlineData("guidsystemdevice", typeof(DeviceControl))]
		public void NewGUIGivesTheGroupsPanelWithTheNodesApi(string group, Type panelType)
		{
			DriverProperty driver = new DriverProperty();
			DriverControl panel = (DriverControl)driver.NewGUI(7, group);
			Assert.IsType(panelType, panel);
			Assert.Equal(group, panel.Group);
			// Reads the base class's private m_api field by reflection. Assert.Same requires the
			// very object that DriverAPIs(7) keeps, not an equal copy.
			Assert.Same(driver.DriverAPIs(7), typeof(DriverControl).GetField("m_api",
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(panel));
		}

		[Fact]
		public void NewGUIGivesNullForAnUnknownGroup()
		{
			Assert.Null(new DriverProperty().NewGUI(1, "guiunknown"));
			Assert.Null(new DriverProperty().GetPropertySummary(1, "[dev,summary]"));
		}
	}
}
