/*
 * Wraps three user32.dll window functions and uses them to find the window whose caption is the
 * application name, bring it to the foreground and make it active.
 */
using System;
using System.Runtime.InteropServices;

namespace ModelEditor {

public class User32 {

[DllImport("user32.dll", EntryPoint = "SetActiveWindow")]
public static extern IntPtr SetActiveWindow(IntPtr HWnd);

[DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
public static extern IntPtr SetForegroundWindow(IntPtr HWnd);

[DllImport("user32.dll", EntryPoint = "FindWindow")]
public static extern IntPtr FindWindow(string Class, string Caption);

public static void MakeMainWindowActive()
  {
   IntPtr Window;
   // The null class name lets any window class match, so only the caption is compared.
   Window = FindWindow( null, AppMain.AppName );
   SetForegroundWindow( Window );
   SetActiveWindow( Window );
  }

}

}
