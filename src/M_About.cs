namespace ModelEditor
{
using System;
using System.Windows.Forms;


public class M_About : MenuItem
{
/// <summary>
/// Holds the most recently constructed instance; TurnOn and TurnOff act on it, so both fail if no
/// M_About has been built yet.
/// </summary>
public static M_About This; //SINGLETON

/*****************************************
  **                                     **
  *---------- Member Routines -------------*
  **                                     **
 *****************************************/
public M_About()
{
This=this;
Text="About";
Click+=new EventHandler(OnClick);
}//End of constructor
/****************************************/
void OnClick(Object Obj, EventArgs EA)
{
// A new dialog is built on each click and shown modally, blocking the editor until it closes.
AboutDialogBox ADB=new AboutDialogBox();
ADB.ShowDialog();
ADB.Dispose();
}//End of function
/*****************************************
  **                                     **
  *------------ Static Routines -----------*
  **                                     **
 *****************************************/
public static void TurnOn()
{
This.Enabled=true;
}//End of function
/****************************************/
public static void TurnOff()
{
This.Enabled=false;
}//End of function
}//End of class
}//End of namespace
/**********************************************************************/
