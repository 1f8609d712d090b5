/*
 * Tests for the option pages and the Run command. Option pages are built on their own and their
 * controls set directly, then the stored values are read back through the registry classes. Run
 * tests point the executables at stub programs. Each stub writes the argument it gets to a record
 * file, which Ran reads and deletes.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ModelEditor;
using Xunit;

public class OptionsRunTests : Editor
{
	static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));

	/// <summary>
	/// Returns null when the stub has not run; otherwise the trailing newline is trimmed and the
	/// file deleted, so each record is read once and an early call clears any left over.
	/// </summary>
	static string Ran(string Stub)
	{
		string Record = Path.Combine(Environment.GetEnvironmentVariable("TMPDIR") ?? "/tmp", "model-editor-" + Stub + ".txt");
		if(!File.Exists(Record)) return null;
		string Argument = File.ReadAllText(Record).TrimEnd('\n');
		File.Delete(Record);
		return Argument;
	}

	[Fact]
	public void GeneralPageSavesEachSettingWhenChanged()
	{
		Start();
		Options_General Page = new Options_General();
		Func<bool>[] Settings = { GeneralRegistry.GetUseColor, GeneralRegistry.GetSaveFiles, GeneralRegistry.GetWaitForExit,
			GeneralRegistry.GetRestoreFileTree, GeneralRegistry.GetInsertWideFormat, GeneralRegistry.GetUseTemplateFile };
		int Index = 0;
		// Check boxes are taken in control order and matched to Settings by position; each toggle
		// must reach the registry at once, without Apply.
		foreach(Control C in Page.Controls)
		{
			CheckBox Box = C as CheckBox;
			if(Box == null) continue;
			Assert.Equal(Settings[Index](), Box.Checked);
			Box.Checked = !Box.Checked;
			Assert.Equal(Box.Checked, Settings[Index]());
			Index++;
		}
		Assert.Equal(6, Index);

		Assert.Equal("None", Find<TextBox>(Page).Text);
		Find<TextBox>(Page).Text = "/models/template.DES";
		Assert.Equal("/models/template.DES", GeneralRegistry.GetTemplateFile());
	}

	[Fact]
	public void SolvingPagesShowAndSaveThePaths()
	{
		Start();
		Options_Solving_Model Model = new Options_Solving_Model();
		Find<TextBox>(Model).Text = "/models/root.DES";
		Click(Model, "Apply");
		Assert.Equal("/models/root.DES", RunRegistry.GetModel());
		Assert.NotNull(Find<Label>(Model, "Model Name : /models/root.DES"));

		Options_Solving_Executables Page = new Options_Solving_Executables();
		Find<RadioButton>(Page, "Combined Controller And Solver").Checked = true;
		Assert.False(RunRegistry.GetIsModular());

		Options_Solving_Controller Controller = Find<Options_Solving_Controller>(Page);
		Find<TextBox>(Controller).Text = "/bin/controller";
		Click(Controller, "Apply");
		Assert.Equal("/bin/controller", RunRegistry.GetController());
		Assert.NotNull(Find<Label>(Controller, "Controller Name : /bin/controller"));
		// After Reset the getter yields the default beside the program.
		Click(Controller, "Reset");
		Assert.Equal(Path.Combine(Application.StartupPath, "Controller.exe"), RunRegistry.GetController());

		Options_Solving_Combined Combined = Find<Options_Solving_Combined>(Page);
		Find<TextBox>(Combined).Text = "/bin/combined";
		Click(Combined, "Apply");
		Assert.Equal("/bin/combined", RunRegistry.GetCombined());
		// A freshly built executables page reads the stored combined path back into its box.
		Assert.Equal("/bin/combined", Find<TextBox>(Find<Options_Solving_Combined>(new Options_Solving_Executables())).Text);
	}

	[Fact]
	public void RunSavesTheFilesAndStartsTheController()
	{
		Start();
		RunRegistry.SetController(Path.Combine(Stubs, "controller"));
		RunRegistry.SetSolver(Path.Combine(Stubs, "solver"));
		RunRegistry.SetCombined(Path.Combine(Stubs, "combined"));
		RunRegistry.SetModel("/models/root.DES");
		GeneralRegistry.SetWaitForExit(true);
		Ran("controller");
		RichTextBox Box = Open("a.DES", "old");
		Box.Select(0, 0);
		Box.SelectedText = "new ";

		M_Run.This.PerformClick();
		// The controller gets one argument wrapping the model and the solver path, and the changed
		// file was saved before the run; with WaitForExit on, File and Run are on again
		// afterwards.
		Assert.Equal("<root> <model> /models/root.DES </model><solver> " + Path.Combine(Stubs, "solver") + " </solver> </root>", Ran("controller"));
		Assert.Equal("new old", File.ReadAllText(Path.Combine(Dir, "a.DES")));
		Assert.True(M_File.This.Enabled && M_Run.This.Enabled);

		RunRegistry.SetIsModular(false);
		GeneralRegistry.SetSaveFiles(false);
		Box.SelectedText = "newer ";
		M_Run.This.PerformClick();
		// The combined program gets only the model; with SaveFiles off the newer edit is not
		// written.
		Assert.Equal("<model> /models/root.DES </model>", Ran("combined"));
		Assert.Equal("new old", File.ReadAllText(Path.Combine(Dir, "a.DES")));
	}

	[Fact]
	public void RunRefusesAMissingControllerAndASecondRun()
	{
		Start();
		Ran("controller");
		RunRegistry.SetController(Path.Combine(Dir, "missing"));
		// A missing controller brings up a message box and never runs, so no record appears.
		Dismiss(() => M_Run.This.PerformClick(), Dlg => Assert.Equal("Model Editor", Dlg.Text));
		Assert.Null(Ran("controller"));

		// The script waits a second before recording, so a second Run arrives while it still runs
		// and must bring up a dialog; the 1.5 s sleep lets the first one finish.
		string Slow = Write("slow", "#!/bin/sh\nsleep 1\nprintf '%s' \"$1\" > \"${TMPDIR:-/tmp}/model-editor-controller.txt\"\n");
		System.Diagnostics.Process.Start("chmod", "+x " + Slow).WaitForExit();
		RunRegistry.SetController(Slow);
		M_Run.This.PerformClick();
		bool Refused = false;
		Dismiss(() => M_Run.This.PerformClick(), Dlg => Refused = true);
		Assert.True(Refused);
		Thread.Sleep(1500);
		Assert.StartsWith("<root>", Ran("controller"));

		// A file that is not a program fails to start in either mode; each time a dialog appears
		// and File and Run end up on again.
		string Plain = Write("plain", "not a program");
		RunRegistry.SetController(Plain);
		RunRegistry.SetCombined(Plain);
		GeneralRegistry.SetWaitForExit(true);
		foreach(bool Modular in new[] { true, false })
		{
			RunRegistry.SetIsModular(Modular);
			bool Told = false;
			Dismiss(() => M_Run.This.PerformClick(), Dlg => Told = true);
			Assert.True(Told && M_File.This.Enabled && M_Run.This.Enabled);
		}
	}
}
