/*
 * Tests the signal name dialog that the device panel's details button opens. It has a list of
 * "address\tname" rows, a search box, and Select and Cancel buttons. PerformClick does not return
 * while a modal form is open, so OpenDetails and MessageTitle use OnModal to run the test's code
 * from inside the modal loop. Each action must end by closing its form. The tests check the row
 * selected at opening and what Select and Cancel leave in the address box. They also check
 * searching with wrap-around and its message boxes, the warning for a model without a signal file,
 * and how the controls follow a resize.
 */
using System.Windows.Forms;
using Xunit;
using static BradeVel.Drivers.LANNOVEX_LSIO.Tests.Helpers;

namespace BradeVel.Drivers.LANNOVEX_LSIO.Tests
{
	public class SignalNameTests
	{
		readonly DriverProperty driver = new DriverProperty();


		/// <summary>Opens the dialog with the details button and runs act on it.</summary>
		static void OpenDetails(DeviceControl panel, System.Action<Form, ListBox> act)
		{
			// opened proves the callback ran at all. Without it, assertions inside an action that
			// never ran would pass silently.
			bool opened = false;
			OnModal(form =>
			{
				opened = true;
				act(form, Find<ListBox>(form, "lbSignalName"));
			});
			Find<Button>(panel, "bnDetails").PerformClick();
			Assert.True(opened);
		}

		/// <summary>Clicks a button whose click shows a message box, closes the box and gives its title.</summary>
		static string MessageTitle(Button button)
		{
			// The title is read before the box is closed, and it tells which kind of message was
			// shown.
			string title = null;
			OnModal(box =>
			{
				title = box.Text;
				box.Close();
			});
			button.PerformClick();
			return title;
		}

		[Fact]
		public void SelectWritesTheChosenAddressIntoTheDevicePanel()
		{
			DeviceControl panel = LoadedPanel(driver, "guiworddevice", 23, "D0002");
			string selectedAtOpen = null;
			OpenDetails(panel, (form, list) =>
			{
				selectedAtOpen = (string)list.SelectedItem;
				list.SelectedIndex = 2;
				Find<Button>(form, "btSelect").PerformClick();
			});
			// Opening with D0002 selects the row for D0002. Selecting index 2 and clicking Select
			// writes "0003" into the panel, which then saves as D0003.
			Assert.StartsWith("D0002\tSP", selectedAtOpen);
			Assert.Equal("0003", panel.EditAddress.Text);
			Assert.Equal(0u, panel.UpdateData(true));
			Assert.Equal("D0003", driver.DriverAPIs(1)["dev,address"]);
		}

		[Theory]
		[InlineData(23, "D0010.05", "D0010.05\tRUN", "0010.05")]
		[InlineData(23, "D0002.07", "D0002\tSTATUS", "0002.00")]
		[InlineData(32, "2D0001.01", "2D0001.01\tALM2", "0001.01")]
		public void BitModeSelectsTheAddressesRowOrItsWordRow(ushort model, string address, string row, string shown)
		{
			DeviceControl panel = LoadedPanel(driver, "guibitdevice", model, address);
			string selected = null, shownInPanel = null;
			OpenDetails(panel, (form, list) =>
			{
				selected = (string)list.SelectedItem;
				// The address box is read while the dialog is still open. The selection made on
				// opening has already been written into it.
				shownInPanel = panel.EditAddress.Text;
				form.Close();
			});
			Assert.StartsWith(row, selected);
			Assert.Equal(shown, shownInPanel);
		}

		[Fact]
		public void SearchFindsTheNextRowAndWrapsAroundOrSaysWhy()
		{
			DeviceControl panel = LoadedPanel(driver, "guiworddevice", 23, "D0003");
			int found = -1, wrapped = -1;
			string notFound = null, empty = null;
			OpenDetails(panel, (form, list) =>
			{
				TextBox text = Find<TextBox>(form, "tbSearch");
				Button search = Find<Button>(form, "btSearch");
				// "mode" is found at row 3, searching on from the current row. "setpoint" is then
				// found by wrapping around to row 1.
				text.Text = "mode";
				search.PerformClick();
				found = list.SelectedIndex;
				text.Text = "setpoint";
				search.PerformClick();
				wrapped = list.SelectedIndex;
				// Text that matches nothing gives an Information box, and empty text gives a
				// Warning box.
				text.Text = "no such signal";
				notFound = MessageTitle(search);
				text.Text = "";
				empty = MessageTitle(search);
				form.Close();
			});
			Assert.Equal(3, found);
			Assert.Equal(1, wrapped);
			Assert.Equal("Information", notFound);
			Assert.Equal("Warning", empty);
		}

		[Fact]
		public void BitSearchWhoseBitNumberDoesNotParseFindsNothing()
		{
			DeviceControl panel = LoadedPanel(driver, "guibitdevice", 23, "D0001.00");
			string notFound = null;
			System.Exception error = null;
			OpenDetails(panel, (form, list) =>
			{
				// The bit part of this text can't be read as a bit number. Record.Exception
				// catches anything thrown inside the modal callback so it can be checked after the
				// dialog has closed. The search must find nothing and show the Information box.
				Find<TextBox>(form, "tbSearch").Text = "D00101.2";
				error = Record.Exception(() => notFound = MessageTitle(Find<Button>(form, "btSearch")));
				form.Close();
			});
			Assert.Null(error);
			Assert.Equal("Information", notFound);
		}

		[Fact]
		public void CancelPutsTheOldAddressBack()
		{
			DeviceControl panel = LoadedPanel(driver, "guiworddevice", 23, "D0010");
			OpenDetails(panel, (form, list) =>
			{
				// Selecting a row writes its address into the panel at once; row 0 writes "0001".
				// Cancel must then put back "0010".
				list.SelectedIndex = 0;
				Assert.Equal("0001", panel.EditAddress.Text);
				Find<Button>(form, "btCancle").PerformClick();
			});
			Assert.Equal("0010", panel.EditAddress.Text);
		}

		[Fact]
		public void ModelWithoutASignalFileGetsTheWarning()
		{
			// For model 15 the details button shows a Warning box instead of the dialog.
			DeviceControl panel = LoadedPanel(driver, "guiworddevice", 15, null);
			Assert.Equal("Warning", MessageTitle(Find<Button>(panel, "bnDetails")));
		}

		[Fact]
		public void ResizingMovesTheButtonsWithTheEdgesAndKeepsTheGap()
		{
			DeviceControl panel = LoadedPanel(driver, "guiworddevice", 23, "D0001");
			OpenDetails(panel, (form, list) =>
			{
				Button select = Find<Button>(form, "btSelect"), cancel = Find<Button>(form, "btCancle");
				System.Drawing.Point selectAt = select.Location, cancelAt = cancel.Location;
				System.Drawing.Size listSize = list.Size;
				int gap = select.Top - list.Bottom;
				// After the form grows by 40 by 30, Select moves down only and Cancel moves right
				// and down. The list grows by both, and the gap between the list and the buttons
				// stays the same.
				form.Size = new System.Drawing.Size(form.Width + 40, form.Height + 30);
				Assert.Equal(new System.Drawing.Point(selectAt.X, selectAt.Y + 30), select.Location);
				Assert.Equal(new System.Drawing.Point(cancelAt.X + 40, cancelAt.Y + 30), cancel.Location);
				Assert.Equal(new System.Drawing.Size(listSize.Width + 40, listSize.Height + 30), list.Size);
				Assert.Equal(gap, select.Top - list.Bottom);
				form.Close();
			});
		}
	}
}
