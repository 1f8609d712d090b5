using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using ModelEditor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the real main window as AppMain does, on an empty registry key (test.runsettings gives the
/// tests a home folder, and so a registry, of their own), with a folder for the test's files.
/// </summary>
public class Editor : IDisposable
{
	public readonly string Dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), Guid.NewGuid().ToString("N"));
	public MainWindow Window;

	public Editor()
	{
		Registry.CurrentUser.DeleteSubKeyTree("Model Editor", false);
		Options_Registry.IsChecked = false;
		Directory.CreateDirectory(Dir);
	}

	public MainWindow Start()
	{
		Window = new MainWindow();
		Application.DoEvents();
		return Window;
	}

	/// <summary>
	/// Closes the window through its close box, as a user does, then starts it again.
	/// </summary>
	public MainWindow Restart()
	{
		Window.Close();
		return Start();
	}

	public string Write(string Name, string Text)
	{
		string Filename = Path.Combine(Dir, Name);
		File.WriteAllText(Filename, Text);
		return Filename;
	}

	public RichTextBox Open(string Name, string Text)
	{
		IO_Open.Open(Write(Name, Text));
		return TabManager.GetBox();
	}

	public static T Find<T>(Control Parent, string Text = null) where T : Control
	{
		foreach(Control C in Parent.Controls)
		{
			if(C is T && (Text == null || C.Text == Text)) return (T)C;
			T Inner = Find<T>(C, Text);
			if(Inner != null) return Inner;
		}
		return null;
	}

	public static void Click(Control Parent, string Text)
	{
		Find<Button>(Parent, Text).PerformClick();
	}

	public string Status(int Panel)
	{
		return Find<StatusBar>(Window).Panels[Panel].Text;
	}

	public ToolBarButton Button(string ToolTip)
	{
		foreach(ToolBarButton B in Find<ToolBar>(Window).Buttons)
			if(B.ToolTipText == ToolTip) return B;
		return null;
	}

	/// <summary>
	/// Clicks a toolbar button as the toolbar does: through the delegate in its Tag.
	/// </summary>
	public void Press(string ToolTip)
	{
		((ToolBar_Delegate)Button(ToolTip).Tag)();
	}

	/// <summary>
	/// Runs a command that shows modal dialogs, hands each in turn to the next of Inspect and closes it
	/// unless that answered it, so the command goes on as after Cancel. Any later dialog, such as an
	/// error, is closed too.
	/// </summary>
	public static void Dismiss(Action Command, params Action<Form>[] Inspect)
	{
		Exception Failure = null;
		int Step = 0;
		Timer T = new Timer();
		T.Interval = 200;
		T.Tick += delegate
		{
			Form Dialog = null;
			foreach(Form F in Application.OpenForms)
				if(F.Modal) Dialog = F;
			if(Dialog == null) return;
			DialogResult Unanswered = Dialog.DialogResult;
			try { if(Step < Inspect.Length) Inspect[Step++](Dialog); }
			catch(Exception E) { Failure = E; }
			if(Dialog.DialogResult == Unanswered) Dialog.Close();
		};
		T.Start();
		Command();
		T.Dispose();
		if(Failure != null) throw new Exception("Inspecting the dialog failed", Failure);
	}

	public void Dispose()
	{
		if(Window != null && !Window.IsDisposed)
			Window.Dispose();
		Directory.Delete(Dir, true);
	}
}
