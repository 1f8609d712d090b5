/*
 * xUnit tests that drive the editor's main window through its menu items, toolbar buttons and
 * dialogs, and assert what a user would see: which commands are enabled, text edits, status bar
 * fields, search results and settings that outlast a restart. Each test begins with Start() from
 * the Editor base class. Some then call Restart() or Start() again and check that a window bound,
 * panel width or dialog setting from the first run comes back. Results also pass through the
 * clipboard, files under Dir and the current user's "Model Editor" registry key.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using ModelEditor;
using Xunit;

public class WindowTests : Editor
{
	[Fact]
	public void StartsWhereItClosedWithDocumentCommandsOff()
	{
		Start();
		Assert.Equal(new[] { "File", "Edit", "Search", "Insert", "Run", "Options", "Help" },
			M_Main.This.MenuItems.Cast<MenuItem>().Select(M => M.Text));
		// With no tab open, every command that needs a document is disabled, in the menus and on
		// the toolbar alike.
		Assert.All(new MenuItem[] { M_Save.This, M_SaveAs.This, M_SaveAll.This, M_Close.This, M_CloseAll.This,
			M_PageSetup.This, M_HeaderFooter.This, M_PrintPreview.This, M_Print.This, M_Cut.This, M_Copy.This,
			M_Paste.This, M_SelectAll.This, M_Search.This, M_Insert.This }, M => Assert.False(M.Enabled));
		Assert.All(new[] { "Close", "Print", "Cut", "Paste", "Search", "Refresh Color Highlighter" },
			B => Assert.False(Button(B).Enabled));
		Assert.All(new MenuItem[] { M_New.This, M_Open.This, M_Run.This, M_Options.This, M_Help.This, M_Exit.This },
			M => Assert.True(M.Enabled));
		Assert.True(Button("Open").Enabled);

		Window.Location = new Point(30, 40);
		Window.Size = new Size(700, 500);
		// The bounds set above must come back after the restart, in the Normal window state.
		Restart();
		Assert.Equal(FormWindowState.Normal, Window.WindowState);
		Assert.Equal(new Rectangle(30, 40, 700, 500), Window.Bounds);
	}

	[Fact]
	public void EditCommandsActOnTheCurrentTab()
	{
		Start();
		RichTextBox Box = Open("a.DES", "alpha beta");
		Assert.False(M_Cut.This.Enabled);
		Box.Select(0, 6);
		Assert.True(M_Cut.This.Enabled && M_Copy.This.Enabled && Button("Cut").Enabled);

		M_Cut.This.PerformClick();
		Assert.Equal("beta", Box.Text);
		// Offset 4 is the end of "beta", so pasting the cut "alpha " there gives "betaalpha ".
		Box.Select(4, 0);
		M_Paste.This.PerformClick();
		// Mono's RichTextBox pastes the clipboard's text as a paragraph, with a line end.
		Assert.Equal("betaalpha ", Box.Text.TrimEnd('\n'));
		// Resetting the text drops any line end the paste added, so the offsets used below stay
		// exact.
		Box.Text = "betaalpha ";

		Box.Select(0, 4);
		Press("Cut");
		Assert.Equal("alpha ", Box.Text);
		Press("Paste");
		Assert.Equal("betaalpha ", Box.Text.TrimEnd('\n'));

		// In "betaalpha " the range from 4 of length 5 is "alpha".
		Box.Select(4, 5);
		M_Copy.This.PerformClick();
		Assert.Equal("alpha", Clipboard.GetText());
		Assert.Equal("alpha", Find<TextBox>(new Clipboard_Dialog()).Text);

		M_SelectAll.This.PerformClick();
		Assert.Equal(Box.TextLength, Box.SelectionLength);
	}

	[Fact]
	public void StatusBarFollowsTheCaretAndTheFiles()
	{
		Start();
		string Missing = Path.Combine(Dir, "missing.DES");
		IO_Open.Open(Missing);
		Assert.Equal("Reading " + Missing + " ... Failed", Status(0));
		Assert.False(TabManager.HasTabs());

		RichTextBox Box = Open("a.DES", "one\ntwo\nthree");
		Box.Select(5, 0);
		Assert.Equal("5 / 13", Status(1));
		Assert.Equal("Line : 2", Status(2));

		Box.SelectedText = "x";
		M_Save.This.PerformClick();
		Assert.Equal("Writing " + Path.Combine(Dir, "a.DES") + " ... Done", Status(0));
	}

	[Fact]
	public void SearchFindsReplacesAndReopensWhereItWasClosed()
	{
		Start();
		RichTextBox Box = Open("a.DES", "Tag tag tagged tag");
		M_Search.This.PerformClick();
		Search_Dialog Dlg = Application.OpenForms.OfType<Search_Dialog>().Single();
		Find<TextBox>(Dlg).Text = "tag";
		// The dialog opens with both options on.
		Assert.True(Find<CheckBox>(Dlg, "Whole Word").Checked && Find<CheckBox>(Dlg, "Match Case").Checked);

		Click(Dlg, "Find First");
		// Matching case and whole words skips "Tag" at 0 and "tagged" at 8, so the hits are at 4
		// and 15.
		Assert.Equal(4, Box.SelectionStart);
		Click(Dlg, "Find Next");
		Assert.Equal(15, Box.SelectionStart);
		Find<TextBox>(Dlg, "").Text = "X";
		// Replace swaps the selected match at 15; with no match left after it, Find Next turns
		// off.
		Click(Dlg, "Replace");
		Assert.Equal("Tag tag tagged X", Box.Text);
		Click(Dlg, "Find Next");
		Assert.False(Find<Button>(Dlg, "Find Next").Enabled);

		Find<CheckBox>(Dlg, "Match Case").Checked = false;
		Find<CheckBox>(Dlg, "Whole Word").Checked = false;
		Click(Dlg, "Find First");
		// With both options off, the hits are 0, 4 and then 8 inside "tagged".
		Assert.Equal(0, Box.SelectionStart);
		Click(Dlg, "Find Next");
		Click(Dlg, "Find Next");
		Assert.Equal(8, Box.SelectionStart);

		// Both the position and the unchecked Match Case must survive closing and reopening the
		// dialog.
		Dlg.Location = new Point(210, 220);
		Dlg.Close();
		Press("Search");
		Dlg = Application.OpenForms.OfType<Search_Dialog>().Single();
		Assert.Equal(new Point(210, 220), Dlg.Location);
		Assert.False(Find<CheckBox>(Dlg, "Match Case").Checked);
		Dlg.Close();
	}

	[Fact]
	public void HelpShowsAboutAndOptionsShowsItsPages()
	{
		Start();
		Dismiss(() => M_About.This.PerformClick(), Dlg => Assert.NotNull(Find<Label>(Dlg, "Model Editor")));
		Dismiss(() => M_Options.This.PerformClick(), Dlg => Assert.Equal(
			new[] { " General ", " Fonts ", " Colors ", " Model Root File ", " Controller - Solver ", " Registry " },
			Find<TabControl>(Dlg).TabPages.Cast<TabPage>().Select(P => P.Text)));
	}

	[Fact]
	public void ExitSavesChangedDocumentsAndCanDeleteTheSettings()
	{
		Start();
		RichTextBox Box = Open("a.DES", "old");
		Box.SelectAll();
		Box.SelectedText = "new";
		// Closing the window with an edited tab writes the edit to disk and leaves the settings
		// key in place.
		Window.Close();
		Assert.Equal("new", File.ReadAllText(Path.Combine(Dir, "a.DES")));
		Assert.NotNull(Registry.CurrentUser.OpenSubKey("Model Editor"));

		Start();
		Options_Registry Page = new Options_Registry();
		Assert.Contains("Window Width = 800", Find<ListBox>(Page).Items.Cast<string>());
		// With this box checked, Exit removes the whole key, even while a document and the search
		// dialog are open.
		Find<CheckBox>(Page).Checked = true;
		Open("b.DES", "b");
		M_Search.This.PerformClick();
		M_Exit.This.PerformClick();
		Assert.Null(Registry.CurrentUser.OpenSubKey("Model Editor"));
	}

	[Fact]
	public void LeftPanelKeepsItsWidth()
	{
		Start();
		// The panel starts at 200 wide, and a changed width must come back after the restart.
		Assert.Equal(200, PanelLeft.This.Width);
		PanelLeft.This.Width = 321;
		Restart();
		Assert.Equal(321, PanelLeft.This.Width);
	}
}
