/*
 * Tests for the insert tree on the second tab of the left panel: which template nodes it holds and
 * where, and what Insert puts into the document at the caret. All yields every node depth first,
 * parent before children. Node finds a node by its Tag and throws if none matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ModelEditor;
using Xunit;

public class InsertTests : Editor
{
	static TreeView Tree()
	{
		return (TreeView)Find<TabControl>(PanelLeft.This).TabPages[1].Controls[0];
	}

	static IEnumerable<TreeNode> All(TreeNodeCollection Nodes)
	{
		foreach(TreeNode Node in Nodes)
		{
			yield return Node;
			foreach(TreeNode Inner in All(Node.Nodes)) yield return Inner;
		}
	}

	static TreeNode Node(string Name)
	{
		return All(Tree().Nodes).First(N => (string)N.Tag == Name);
	}

	[Fact]
	public void TreeHoldsEveryTemplateUnderItsGroup()
	{
		Start();
		Assert.Equal(new[] { "<model>...</model>", "<?include ?>", "<?path ?>", "<!-- comment -->" },
			Tree().Nodes.Cast<TreeNode>().Select(N => N.Text));
		Assert.True(Tree().Nodes[0].IsExpanded);
		Assert.Empty(Insert_Stack.TreeStack);

		// Every template class installs a node whose name is its class name less the I_.
		string[] Names = typeof(Insert_Data).Assembly.GetTypes()
			.Where(T => T.Name.StartsWith("I_") && T.GetMethod("Install") != null && T.Name != "I_ProcessingInstructions")
			.Select(T => T.Name.Substring(2)).ToArray();
		List<string> Installed = All(Tree().Nodes).Select(N => (string)N.Tag).ToList();
		Assert.Equal(57, Names.Length);
		// OnTimedOut is the one class whose node tag differs, OpenOnTimedOut; the next check
		// requires every tag to be unique.
		Assert.All(Names, Name => Assert.Contains(Name == "OnTimedOut" ? "OpenOnTimedOut" : Name, Installed));
		Assert.Equal(Installed.Count, Installed.Distinct().Count());

		Assert.Equal("Structure", Node("Parm").Parent.Tag);
		Assert.Equal("Structure", Node("Definitions").Parent.Tag);
		Assert.Equal("Block", Node("ExitBlock").Parent.Tag);
		Assert.Equal("Definitions", Node("Block").Parent.Tag);
		Assert.Equal("Panel", Node("Page").Parent.Tag);
		Assert.Equal("Display", Node("Panel").Parent.Tag);
		Assert.Equal("Common", Node("DisplayFirst").Parent.Tag);
		Assert.Equal("Shared", Node("SymbolPanel").Parent.Tag);
		Assert.Equal("Docs", Node("VarDoc").Parent.Tag);
	}

	[Fact]
	public void TemplatesGoInAtTheCaretInTheChosenFormat()
	{
		Start();
		RichTextBox Box = Open("a.DES", "<a></a>");
		Box.Select(3, 0);
		Tree().SelectedNode = Node("ExitBlock");
		M_Insert.This.PerformClick();
		// In the narrow format the template goes in at offset 3, indented eight spaces and
		// followed by a line break.
		Assert.Equal("<a>        <exitblock/>" + Environment.NewLine + "</a>", Box.Text);

		// The 21 characters selected are the inserted line with a one-character NewLine; the text
		// is expected unchanged after the tree is double-clicked.
		Box.Select(3, 21);
		typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Tree(), new object[] { EventArgs.Empty });
		Assert.Equal("<a>        <exitblock/>" + Environment.NewLine + "</a>", Box.Text);

		// The wide format puts Parm's name and val on one line with two spaces inside each, and
		// indents Def by eight spaces.
		GeneralRegistry.SetInsertWideFormat(true);
		Box.Text = "";
		Tree().SelectedNode = Node("Parm");
		M_Insert.This.PerformClick();
		Assert.Contains("<name>  </name><val>  </val>", Box.Text);
		Box.Text = "";
		Tree().SelectedNode = Node("Def");
		M_Insert.This.PerformClick();
		Assert.StartsWith("        <def>", Box.Text);
	}

	[Fact]
	public void NothingIsInsertedWithoutADocument()
	{
		Start();
		Tree().SelectedNode = Node("Model");
		// Without an open document inserting does nothing: no tab is created and the Insert item
		// stays off.
		PanelLeft.InsertSelected();
		Assert.False(TabManager.HasTabs());
		Assert.False(M_Insert.This.Enabled);
	}
}
