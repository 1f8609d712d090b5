/*
 * Starts the model controller program, passing the model and solver paths as one quoted argument.
 * A new run is refused while the last process is still alive. Running and Task keep their values
 * between calls: Running is set only when Start succeeds, and Task is checked for exit on the next
 * call. With the wait setting on, the call blocks until the controller exits, between
 * State.WaitForExit and State.HaveExit.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

public class RunManager_Modular
    {
    static bool Running = false;
    static Process Task;

    public static void Run()
		{
		if(Running)
			{
			if(Task.HasExited)
				{
				}
			else
				{
				AlreadyRunning();
				return;
				}
			}

		string Controller;
		Controller = RunRegistry.GetController();
		if(!File.Exists(Controller))
			{
			CantFind("controller",Controller);
			return;
			}

		string Solver = RunRegistry.GetSolver();
		string Model  = RunRegistry.GetModel();

		string Instructions;
		Instructions = "";
		Instructions += "<root> ";
		Instructions += "<model> "+Model+" </model>";
		Instructions += "<solver> "+Solver+" </solver>";
		Instructions += " </root>";

		// The previous Process object is disposed before a new one replaces it.
		if(Task != null)
			{
			Task.Dispose();
			}
		Task = new Process();
		Task.StartInfo.FileName  = Controller;
		Task.StartInfo.Arguments = AddQuotes(Instructions);

		if(GeneralRegistry.GetWaitForExit())
			{
			State.WaitForExit();
			}

		bool WorkedOK;
		// A file the system cannot run throws, and counts as not started.
		try
			{
			WorkedOK = Task.Start();
			}
		catch(System.ComponentModel.Win32Exception)
			{
			WorkedOK = false;
			}

		if(GeneralRegistry.GetWaitForExit())
			{
			if(WorkedOK)
				{
				Task.WaitForExit();
				}
			State.HaveExit();
			}

		if(!WorkedOK)
			{
			FailedToStart(Controller);
			Running = false;
			}
		else
			{
			Running = true;
			}
		}

    static string AddQuotes(string Msg)
		{
		string Quote = "\"";
		// Inner quotes get a backslash and the whole text is wrapped in quotes; for example, a"b
		// becomes "a\"b".
		return Quote+Msg.Replace(Quote,"\\"+Quote)+Quote;
		}

    static void CantFind(string Name, string File)
		{
		string Msg = "";
		Msg += "Can't find this "+Name+" : "+File+". ";
		Msg += "Adjust settings.";

		MsgBox.Show(Msg);
		}

    static void FailedToStart(string Name)
		{
		string Msg = "";
		Msg += "The model controller exists but it failed to start : ";
		Msg += Name + " File may be corrupted.";

		MsgBox.Show(Msg);
		}

    static void AlreadyRunning()
		{
		string Msg = "";
		Msg += "Solver modules are already running. You must ";
		Msg += "close them before starting a fresh run.";

		MsgBox.Show(Msg);
		}

    }
}
