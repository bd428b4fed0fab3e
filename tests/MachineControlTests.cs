/*
 * Tests the machine panel. It covers the series radio buttons, the controller type and model lists
 * and the station number, which the panel saves to and loads from the node's "[node],..."
 * properties. Saving answers UInt16.MaxValue when no controller type is chosen or the station
 * number is bad. The tests also cover the key filter on the station box, the summary text and the
 * Default button. StoreTC_UT152_Station5 writes a known controller setting that several tests
 * start from.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver.Interface;
using Xunit;
using static BradeVel.Drivers.LANNOVEX_LSIO.Tests.Helpers;

namespace BradeVel.Drivers.LANNOVEX_LSIO.Tests
{
	public class MachineControlTests
	{
		readonly DriverProperty driver = new DriverProperty();


		/// <summary>
		/// These are the values the first test shows the panel saves for type TC, model UT152 and
		/// station 5. Type index 1 with model index 2 becomes model "23".
		/// </summary>
		void StoreTC_UT152_Station5()
		{
			DriverAPI api = driver.DriverAPIs(1);
			api["[node],model"] = "23";
			api["[node],series"] = "1";
			api["[node],controllertype"] = "1";
			api["[node],controllermodel"] = "2";
			api["[node],stationno"] = "5";
		}

		[Fact]
		public void ControllerIsSavedAsFamilyOffsetPlusModelAndLoadsBack()
		{
			MachineControl panel = LoadedPanel<MachineControl>(driver, "guimachinesio");
			Find<RadioButton>(panel, "rdControllers").Checked = true;
			Find<ComboBox>(panel, "cbCtlType").SelectedIndex = 1;
			Find<ComboBox>(panel, "cbCtlModel").SelectedIndex = 2;
			// The station number is typed as text, the way a user would enter it. It is saved as
			// the text "5".
			Find<NumericUpDown>(panel, "nStationNo").Text = "5";
			Assert.Equal(0u, panel.UpdateData(true));
			DriverAPI api = driver.DriverAPIs(1);
			Assert.Equal(new object[] { "23", "1", "1", "2", "5" }, new[] { api["[node],model"], api["[node],series"],
				api["[node],controllertype"], api["[node],controllermodel"], api["[node],stationno"] });

			// A fresh panel must show the saved radio button, the list texts and the station
			// number again.
			MachineControl loaded = LoadedPanel<MachineControl>(driver, "guimachinesio");
			Assert.True(Find<RadioButton>(loaded, "rdControllers").Checked);
			Assert.Equal("TC", Find<ComboBox>(loaded, "cbCtlType").Text);
			Assert.Equal("UT152", Find<ComboBox>(loaded, "cbCtlModel").Text);
			Assert.Equal(5, Find<NumericUpDown>(loaded, "nStationNo").Value);
		}

		[Fact]
		public void FactorySeriesIsSavedAs00AndAMissingModelLoadsTheDefault()
		{
			StoreTC_UT152_Station5();
			MachineControl panel = LoadedPanel<MachineControl>(driver, "guimachinesio");
			Find<RadioButton>(panel, "rdFactorySeries").Checked = true;
			Assert.Equal(0u, panel.UpdateData(true));
			Assert.Equal("00", driver.DriverAPIs(1)["[node],model"]);
			Assert.Equal("0", driver.DriverAPIs(1)["[node],series"]);

			StoreTC_UT152_Station5();
			panel = LoadedPanel<MachineControl>(driver, "guimachinesio");
			// The model is cleared after the panel is built. Loading with no model then checks the
			// factory series and disables the controller group.
			driver.DriverAPIs(1)["[node],model"] = null;
			panel.UpdateData(false);
			Assert.True(Find<RadioButton>(panel, "rdFactorySeries").Checked);
			Assert.False(Find<Panel>(panel, "panelController").Enabled);
		}

		[Fact]
		public void SaveWithNoControllerTypeFailsAndKeepsTheRadioText()
		{
			MachineControl panel = LoadedPanel<MachineControl>(driver, "guimachinesio");
			RadioButton controllers = Find<RadioButton>(panel, "rdControllers");
			string text = controllers.Text;
			controllers.Checked = true;
			Find<ComboBox>(panel, "cbCtlType").SelectedIndex = -1;
			// UInt16.MaxValue is the failure answer here. The radio button's text must not change
			// when the save is refused.
			Assert.Equal((uint)UInt16.MaxValue, panel.UpdateData(true));
			Assert.Equal(text, controllers.Text);
		}

		[Theory]
		[InlineData("100")]
		[InlineData("0")]
		[InlineData("x")]
		public void BadStationNumberIsRefusedAndTheLastGoodOneComesBack(string text)
		{
			StoreTC_UT152_Station5();
			MachineControl panel = LoadedPanel<MachineControl>(driver, "guimachinesio");
			Find<NumericUpDown>(panel, "nStationNo").Text = text;
			Assert.Equal((uint)UInt16.MaxValue, panel.UpdateData(true));
			Assert.Equal("5", Find<NumericUpDown>(panel, "nStationNo").Text);
			Assert.Equal("5", driver.DriverAPIs(1)["[node],stationno"]);
		}

		[Theory]
		[InlineData('a', true)]
		[InlineData('-', true)]
		[InlineData('7', false)]
		[InlineData('\b', false)]
		public void OnlyDigitsAndControlKeysCanBeTypedIntoTheStationNumber(char key, bool swallowed)
		{
			NumericUpDown station = Find<NumericUpDown>(LoadedPanel<MachineControl>(driver, "guimachinesio"), "nStationNo");
			KeyPressEventArgs e = new KeyPressEventArgs(key);
			// OnKeyPress is protected, so it is called through reflection. When Handled is true
			// the key is dropped: letters and '-' are dropped, while digits and backspace get
			// through.
			typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(station, new object[] { e });
			Assert.Equal(swallowed, e.Handled);
		}

		[Fact]
		public void SummaryGivesTheTitlesAndShownValues()
		{
			StoreTC_UT152_Station5();
			// The summary is one line for each property, in this order, each as "title: shown
			// text".
			Assert.Equal(string.Join(Environment.NewLine, "Series: Controllers", "Controller type: TC", "Model: UT152", "Station No.: 5"),
				driver.GetPropertySummary(1, "[node,summary]"));
		}

		[Fact]
		public void DefaultButtonPutsTheDefaultsBack()
		{
			StoreTC_UT152_Station5();
			MachineControl panel = LoadedPanel<MachineControl>(driver, "guimachinesio");
			// On this panel the reset button is named "Default". Clicking it puts back the default
			// model "00" and station "1", and reloads the controls.
			Find<Button>(panel, "Default").PerformClick();
			Assert.Equal("00", driver.DriverAPIs(1)["[node],model"]);
			Assert.Equal("1", driver.DriverAPIs(1)["[node],stationno"]);
			Assert.True(Find<RadioButton>(panel, "rdFactorySeries").Checked);
			Assert.Equal(1, Find<NumericUpDown>(panel, "nStationNo").Value);
		}
	}
}
