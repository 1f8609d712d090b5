/*
 * Launches the combined controller and solver executable as a separate process, passing the model
 * path from RunRegistry as one quoted argument. Running and Task persist between calls, so a
 * second Run is refused while the previous process is still alive. When the wait-for-exit setting
 * is on, the app state is switched around a blocking wait. Each failure is reported through
 * MsgBox.
 */
using System.Windows.Forms;

using System.Diagnostics;
using System.IO;
 
namespace ModelEditor {
public class RunManager_Combined {

private static bool Running = false;
private static Process Task;

//----------------------
public static void Run()
  {
   string Control, DataModel;
   string Args;
   bool OK;

   if( Running )
     if( ! Task.HasExited )
       {
        AlreadyRunning();
        return;
       }
   
   Control = RunRegistry.GetCombined();
   if( ! File.Exists( Control ) )
     {
      CantFind( "executable", Control );
      return;
     }

   DataModel = RunRegistry.GetModel();

   Args = "" ;
   // For model m.DES the argument becomes <model> m.DES </model>, and AddQuotes then wraps the
   // whole string in double quotes.
   Args = Args + "<model> " + DataModel + " </model>";

   if( Task != null )
      Task.Dispose();
   Task = new Process();
   Task.StartInfo.FileName = Control;
   Task.StartInfo.Arguments = AddQuotes( Args );

   if( GeneralRegistry.GetWaitForExit() )
      State.WaitForExit();

   // A file the system cannot run throws, and counts as not started.
   try { OK = Task.Start(); }
   catch( System.ComponentModel.Win32Exception ) { OK = false; }

   if( GeneralRegistry.GetWaitForExit() )
     {
      if( OK )
         Task.WaitForExit();
      // HaveExit runs even when the start failed, so it always pairs with the WaitForExit state
      // set above.
      State.HaveExit();
     }

   if( ! OK )
     {
      FailedToStart( Control );
      Running = false;
     }
   else
     {
      Running = true;
     }
  }

static string AddQuotes( string Msg )
  {
   string Quote = "\"";
   return Quote + Msg + Quote;
  }

//-------------------
static void CantFind( string Name, string File )
  {
   string Text = "";
   Text = Text + "Can't find this " + Name + " : " + File + ". ";
   Text = Text + "Adjust settings.";
   MsgBox.Show( Text );
  }

static void FailedToStart( string Name )
  {
   string Text = "";
   Text = Text + "The model solver executable exists but it failed " ;
   Text = Text + "to start : " + Name + " File may be corrupted.";
   MsgBox.Show( Text );
  }

static void AlreadyRunning()
  {
   string Text = "";
   Text = Text + "Model solver executable is already running. You " ;
   Text = Text + "must close it before starting a fresh run.";
   MsgBox.Show( Text );
  }

}

}
