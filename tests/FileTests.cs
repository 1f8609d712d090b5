/*
 * xUnit tests that drive the file commands of a real main window built by Editor: New, Open, Save,
 * Close, colouring, the editing font and the file tree. Menu items are clicked with PerformClick
 * and toolbar buttons through Press. Commands that bring up modal dialogs are wrapped in Dismiss.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ModelEditor;
using Xunit;

public class FileTests : Editor
{
	static TabPage Page()
	{
		return TabManager.GetBox().Parent as TabPage;
	}

	[Fact]
	public void NewOpensNumberedTabsOrTheTemplate()
	{
		Start();
		M_New.This.PerformClick();
		// The first number is read back instead of assumed, so only the step of one between New
		// clicks is checked.
		int First = int.Parse(Page().Text.Substring("No Name ".Length));
		M_New.This.PerformClick();
		Assert.Equal("No Name " + (First + 1), Page().Text);
		Assert.Equal("", TabManager.GetText());
		Assert.True(M_Close.This.Enabled && M_SaveAs.This.Enabled && Button("Print").Enabled);

		// With the template option on, the template's text becomes the new document's text.
		GeneralRegistry.SetUseTemplateFile(true);
		GeneralRegistry.SetTemplateFile(Write("template.DES", "<model>\n</model>\n"));
		M_New.This.PerformClick();
		Assert.Equal("<model>\n</model>\n", TabManager.GetText());
	}

	[Fact]
	public void OpenShowsEachFileInATabNamedAfterIt()
	{
		Start();
		RichTextBox Box = Open("first.DES", "<model/>");
		Assert.Equal("first", Page().Text);
		Assert.Equal("<model/>", Box.Text);
		Assert.Equal("File : " + Path.Combine(Dir, "first.DES"), Status(0));
		Open("second.DES", "");
		Assert.Equal("second", Page().Text);
		Assert.Equal(2, TabManager.GetAllTabData().Count);

		// Dismiss closes each Open dialog unanswered, which counts as Cancel, so no tab is added.
		Dismiss(() => M_Open.This.PerformClick(), Dlg => Assert.Equal("Model Editor - Open", Dlg.Text));
		Dismiss(() => Press("Open"), Dlg => Assert.Equal("Model Editor - Open", Dlg.Text));
		Assert.Equal(2, TabManager.GetAllTabData().Count);
	}

	[Fact]
	public void SaveWritesChangedDocuments()
	{
		Start();
		RichTextBox First = Open("first.DES", "one");
		First.Select(0, 0);
		First.SelectedText = "1";
		Assert.True(M_Save.This.Enabled);
		M_Save.This.PerformClick();
		Assert.Equal("1one", File.ReadAllText(Path.Combine(Dir, "first.DES")));
		Assert.False(M_Save.This.Enabled);
		Assert.False(M_SaveAll.This.Enabled);

		RichTextBox Second = Open("second.DES", "two");
		Second.Select(0, 0);
		Second.SelectedText = "2";
		// SelectedText inserts at each box's own caret, which sits after the "1" typed earlier,
		// giving "11one"; the second box gets "2two" the same way.
		First.SelectedText = "1";
		M_SaveAll.This.PerformClick();
		Assert.Equal("11one", File.ReadAllText(Path.Combine(Dir, "first.DES")));
		Assert.Equal("2two", File.ReadAllText(Path.Combine(Dir, "second.DES")));
		Assert.False(M_SaveAll.This.Enabled);

		Second.SelectedText = "2";
		Assert.Equal(new[] { "Save", "Close" }, Page().ContextMenu.MenuItems.Cast<MenuItem>().Select(M => M.Text));
		// The Save item of the text box's own menu saves the selected tab, giving "22two"; the
		// page's Close item then closes it.
		Second.ContextMenu.MenuItems[0].PerformClick();
		Assert.Equal("22two", File.ReadAllText(Path.Combine(Dir, "second.DES")));
		Page().ContextMenu.MenuItems[1].PerformClick();
		Assert.Equal(1, TabManager.GetAllTabData().Count);

		M_New.This.PerformClick();
		TabManager.GetBox().SelectedText = "new";
		string Chosen = Path.Combine(Dir, "chosen.DES");
		// An unnamed document asks a question, answered Yes, then opens a save dialog showing the
		// tab's name; the full path typed there names the file, and the tab takes that name
		// without its extension.
		Dismiss(() => M_Save.This.PerformClick(), Dlg => Click(Dlg, "Yes"),
			Dlg => { Find<ComboBox>(Dlg, Page().Text).Text = Chosen; Click(Dlg, "Save"); });
		Assert.Equal("new", File.ReadAllText(Chosen));
		Assert.Equal("chosen", Page().Text);
	}

	[Fact]
	public void CloseAndCloseAllRemoveDocumentsUnlessCancelled()
	{
		Start();
		Open("a.DES", "a");
		Open("b.DES", "b");
		Open("c.DES", "c");
		M_Close.This.PerformClick();
		Assert.Equal(2, TabManager.GetAllTabData().Count);
		Press("Close");
		Assert.Equal(1, TabManager.GetAllTabData().Count);
		RichTextBox Changed = Open("d.DES", "d");
		Changed.Select(0, 0);
		Changed.SelectedText = "changed ";
		// A changed document makes Close All ask; the question closed unanswered cancels, so both
		// tabs stay.
		Dismiss(() => M_CloseAll.This.PerformClick(), Dlg => Assert.Equal("Model Editor", Dlg.Text));
		Assert.Equal(2, TabManager.GetAllTabData().Count);
		Changed.Modified = false;
		M_CloseAll.This.PerformClick();
		Assert.False(TabManager.HasTabs());
		Assert.False(M_Close.This.Enabled);

		// Deleting the folder makes saving fail; after Yes the tab stays open and still modified,
		// and Dismiss closes any error that follows.
		Directory.CreateDirectory(Path.Combine(Dir, "gone"));
		RichTextBox Unsaved = Open("gone/e.DES", "e");
		Directory.Delete(Path.Combine(Dir, "gone"), true);
		Unsaved.SelectedText = "changed ";
		Dismiss(() => M_Close.This.PerformClick(), Dlg => Click(Dlg, "Yes"));
		Assert.True(TabManager.HasTabs() && Unsaved.Modified);
	}

	/// <summary>
	/// Opens a file in the shown window and clicks into its text, as a user does before a command.
	/// </summary>
	RichTextBox OpenFocused(string Name)
	{
		RichTextBox Box = Open(Name, Name);
		Box.Focus();
		Application.DoEvents();
		Assert.True(Box.Focused);
		return Box;
	}

	[Fact]
	public void ClosingTheTabBeingEditedKeepsTheProgramRunning()
	{
		Start().Show();
		OpenFocused("a.DES");
		M_Close.This.PerformClick();
		Assert.False(TabManager.HasTabs());

		OpenFocused("a.DES");
		OpenFocused("b.DES");
		M_Close.This.PerformClick();
		// Closing b while it has focus leaves a, the remaining tab, selected.
		Assert.Equal("a", Page().Text);

		OpenFocused("c.DES");
		M_CloseAll.This.PerformClick();
		Application.DoEvents();
		Assert.False(TabManager.HasTabs());
		Assert.False(M_Close.This.Enabled || M_Save.This.Enabled || Button("Print").Enabled);
		Assert.True(Window.Visible);
	}

	[Fact]
	public void DocumentsAreColouredByTag()
	{
		Start();
		RichTextBox Box = Open("a.DES", "<a>x</a> t <!-- c --><?p?>");
		Func<int, Color> At = Index => { Box.Select(Index, 1); return Box.SelectionColor; };
		Assert.Equal(Color.DarkRed, At(0));
		Assert.Equal(Color.Blue, At(3));
		Assert.Equal(Color.DarkRed, At(5));
		Assert.Equal(Color.Black, At(9));
		Assert.Equal(Color.DarkGreen, At(12));
		Assert.Equal(Color.Indigo, At(22));
		Assert.False(Box.Modified);

		ColorManager.Set("Tag", Color.Orange);
		Press("Refresh Color Highlighter");
		// Compared with ToArgb because Color equality also compares whether a colour is named, and
		// SelectionColor comes back unnamed.
		Assert.Equal(Color.Orange.ToArgb(), At(0).ToArgb());
	}

	[Fact]
	public void AnUnclosedTagStillLetsTheDocumentTrackChanges()
	{
		Start();
		RichTextBox Box = Open("a.DES", "<model> <a");
		Assert.False(ColorHighlighter.Active);
		Box.Select(0, 0);
		Box.SelectedText = "x";
		// Typing x at 0 in the ten-character text puts the caret at 1 in a text of 11 characters,
		// shown as "1 / 11".
		Assert.Equal("1 / 11", Status(1));
		Assert.True(M_Save.This.Enabled);
	}

	[Fact]
	public void NewTabsUseTheEditingFont()
	{
		Start();
		M_New.This.PerformClick();
		Assert.Equal(MainWindow.BasicFont, TabManager.GetBox().Font);
		FontRegistry.SetEditing(new Font(FontFamily.GenericMonospace, 13, FontStyle.Bold));
		// The Options font page labels the font by name and size; the regular font is built only
		// to get the monospace family's name.
		Assert.NotNull(Find<Label>(new Options_Font(), new Font(FontFamily.GenericMonospace, 13).Name + ", 13 pt"));
		M_New.This.PerformClick();
		Assert.Equal(13, TabManager.GetBox().Font.SizeInPoints);
		Assert.True(TabManager.GetBox().Font.Bold);
	}

	static TreeNode Show(string Filename)
	{
		TreeNodeCollection Level = FileTree.This.Nodes;
		TreeNode Node = null;
		// Splitting an absolute path gives an empty first part, matched to the root node titled
		// "/"; Single throws unless exactly one child matches, and each level is expanded before
		// its children are searched.
		foreach(string Part in Filename.Split('/'))
		{
			Node = Level.Cast<TreeNode>().Single(N => N.Text == (Part == "" ? "/" : Part));
			Node.Expand();
			Level = Node.Nodes;
		}
		FileTree.This.SelectedNode = Node;
		return Node;
	}

	[Fact]
	public void FileTreeOpensFilesAndSetsTheModelRoot()
	{
		Start();
		string Model = Write("model.DES", "<model/>");
		TreeNode Node = Show(Model);
		Assert.Equal(Model, Node.Tag);

		MethodInfo DoubleClick = typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
		// The protected double-click handler is invoked through reflection, as a real double-click
		// on the node would raise it.
		DoubleClick.Invoke(FileTree.This, new object[] { new TreeNodeMouseClickEventArgs(Node, MouseButtons.Left, 2, 0, 0) });
		Assert.Equal("<model/>", TabManager.GetText());

		FileContextMenu Menu = new FileContextMenu(Model);
		// Item 1 of the file menu stores the file as the run's model, which the model options page
		// then shows.
		Menu.MenuItems[1].PerformClick();
		Assert.Equal(Model, RunRegistry.GetModel());
		Assert.NotNull(Find<Label>(new Options_Solving_Model(), "Model Name : " + Model));

		Write("added.DES", "");
		// Item 0 refreshes the tree: the new file appears, listed before model.DES, and the
		// selection stays on the model.
		Menu.MenuItems[0].PerformClick();
		Assert.Equal(Model, FileTree.This.SelectedNode.Tag);
		Assert.Equal(new[] { "added.DES", "model.DES" }, FileTree.This.SelectedNode.Parent.Nodes.Cast<TreeNode>().Select(N => N.Text));

		Restart();
		Assert.Equal(Model, FileTree.This.SelectedNode.Tag);
		GeneralRegistry.SetRestoreFileTree(false);
		Restart();
		Assert.Null(FileTree.This.SelectedNode);
	}
}
