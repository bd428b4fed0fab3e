/*
 * Tests the device panels built for the bit, word and system device groups. Each test sets node
 * 1's model and "dev,address" through LoadedPanel, works the panel's controls and reads
 * "dev,address" back. The tests cover the CPU number, which is typed in a text box that is tied to
 * a spinner, and the device types offered for each group, model and special-device setting. They
 * also check the fallback to the default address when a stored address can't be shown, and when
 * the details button is visible or enabled.
 */
using System.Linq;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver.Interface;
using Xunit;
using static BradeVel.Drivers.LANNOVEX_LSIO.Tests.Helpers;

namespace BradeVel.Drivers.LANNOVEX_LSIO.Tests
{
	public class DeviceControlTests
	{
		readonly DriverProperty driver = new DriverProperty();

		DriverAPI Api
		{
			get { return driver.DriverAPIs(1); }
		}

		[Fact]
		public void AddressIsSavedWithTheCpuNumberAndLoadedBack()
		{
			// With model 32, CPU 2 is saved as a leading "2", as in "2D0003". Loading it back
			// splits it into type D, address 0003 and CPU 2.
			DeviceControl panel = LoadedPanel(driver, "guiworddevice", 32, null);
			panel.EditAddress.Text = "0003";
			Find<TextBox>(panel, "textBox1").Text = "2";
			Assert.Equal(0u, panel.UpdateData(true));
			Assert.Equal("2D0003", Api["dev,address"]);

			panel = LoadedPanel(driver, "guiworddevice", 32, "2D0003");
			Assert.Equal("D", Find<ComboBox>(panel, "ComboDeviceType").Text);
			Assert.Equal("0003", panel.EditAddress.Text);
			Assert.Equal(2, Find<NumericUpDown>(panel, "nCpuNo").Value);
			Assert.Equal("2", Find<TextBox>(panel, "textBox1").Text);
		}

		[Fact]
		public void BitAddressKeepsItsBit()
		{
			// A bit address keeps its bit in the address box. On saving, the typed bit "7" is
			// written as two digits: "D0010.07".
			DeviceControl panel = LoadedPanel(driver, "guibitdevice", 0, "D0010.05");
			Assert.Equal("0010.05", panel.EditAddress.Text);
			panel.EditAddress.Text = "0010.7";
			Assert.Equal(0u, panel.UpdateData(true));
			Assert.Equal("D0010.07", Api["dev,address"]);
		}

		[Theory]
		[InlineData("guiworddevice", 0, "0", "D B F R Z W TP TI TS CP CI CS X Y I E M L")]
		[InlineData("guiworddevice", 0, "1", "D B F R Z W TP TI TS CP CI CS X Y I E M L SW INF1 INF2 INF3 INF4 INF5 PRI ULR ERH")]
		[InlineData("guibitdevice", 0, "1", "X Y I E M L TU CU D B F R Z W INF4")]
		[InlineData("guidsystemdevice", 0, "1", "D B")]
		[InlineData("guibitdevice", 73, "0", "I D B")]
		[InlineData("guiworddevice", 43, "0", "I D W")]
		[InlineData("guiworddevice", 101, "0", "D")]
		[InlineData("guidsystemdevice", 23, "0", "D")]
		public void DeviceTypesFollowTheGroupTheSettingAndTheModel(string group, ushort model, string special, string types)
		{
			// The special-device setting must be on the node before the panel is built and loaded,
			// because the types list depends on it. A non-zero model also shows the details
			// button.
			Api["LANNOVEX_LSIO_SPECIAL_DEVICE"] = special;
			DeviceControl panel = LoadedPanel(driver, group, model, null);
			Assert.Equal(types, string.Join(" ", Find<ComboBox>(panel, "ComboDeviceType").Items.Cast<string>()));
			Assert.Equal(model != 0, Find<Button>(panel, "bnDetails").Visible);
		}

		[Fact]
		public void BadCpuNumberBlocksTheExchange()
		{
			DeviceControl panel = LoadedPanel(driver, "guiworddevice", 32, "D0001");
			TextBox cpu = Find<TextBox>(panel, "textBox1");
			NumericUpDown spinner = Find<NumericUpDown>(panel, "nCpuNo");
			// For model 32, empty text, "x" and "3" are all refused. Both saving and loading then
			// answer non-zero, the spinner stays at 1 and the stored "D0001" stays as it was.
			foreach (string text in new[] { "", "x", "3" })
			{
				cpu.Text = text;
				Assert.NotEqual(0u, panel.UpdateData(true));
				Assert.NotEqual(0u, panel.UpdateData(false));
				Assert.Equal(1, spinner.Value);
			}
			Assert.Equal("D0001", Api["dev,address"]);
			// The text box and the spinner follow each other in both directions.
			cpu.Text = "2";
			Assert.Equal(2, spinner.Value);
			spinner.Value = 1;
			Assert.Equal("1", cpu.Text);
		}

		[Theory]
		[InlineData("guiworddevice", "TP0100", "0001", "D0001")]
		[InlineData("guiworddevice", null, "0001", "D0001")]
		[InlineData("guibitdevice", "X0001", "0001.00", "D0001.00")]
		public void AddressThePanelCannotShowFallsBackToTheDefault(string group, string stored, string shown, string saved)
		{
			// With model 23, a stored TP or X address, or no address at all, can't be shown. The
			// load then puts in the default, D0001, and saves it to the node at once. In bit mode
			// the default carries bit 0, so the address is "D0001.00".
			DeviceControl panel = LoadedPanel(driver, group, 23, stored);
			Assert.Equal("D", Find<ComboBox>(panel, "ComboDeviceType").Text);
			Assert.Equal(shown, panel.EditAddress.Text);
			Assert.Equal(saved, Api["dev,address"]);
		}

		[Theory]
		[InlineData("guibitdevice", 32, null, "I", true)]
		[InlineData("guiworddevice", 32, null, "I", false)]
		[InlineData("guibitdevice", 102, "I0001", "D", false)]
		[InlineData("guiworddevice", 43, null, "W", true)]
		public void DetailsButtonIsEnabledAsTheModelsRowSays(string group, ushort model, string stored, string type, bool enabled)
		{
			DeviceControl panel = LoadedPanel(driver, group, model, stored);
			Button details = Find<Button>(panel, "bnDetails");
			// The details button is first set to the opposite state, so the assertion proves that
			// selecting the device type set it.
			details.Enabled = !enabled;
			Find<ComboBox>(panel, "ComboDeviceType").SelectedItem = type;
			Assert.Equal(enabled, details.Enabled);
		}
	}
}
