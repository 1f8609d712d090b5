namespace ModelEditor
{
using System;
using System.Windows.Forms;


public class M_Close_Context : MenuItem
{
/// <summary>
/// Holds the most recently constructed instance; TurnOn and TurnOff fail with a null reference if
/// none exists.
/// </summary>
public static M_Close_Context This; //SINGLETON

/*****************************************
  **                                     **
  *---------- Member Routines -------------*
  **                                     **
 *****************************************/
public M_Close_Context()
{
This=this;
Text="Close";
Click+=new EventHandler(OnClick);
}//End of constructor
/**********************************************************************/
void OnClick(Object Obj, EventArgs EA)
{
// Closes the tab through the same routine as a regular close.
IO_Close.Close();
}//End of function
/*****************************************
  **                                     **
  *------------ Static Routines -----------*
  **                                     **
 *****************************************/
public static void TurnOn()
{This.Enabled=true;}//End of function
/**********************************************************************/
public static void TurnOff()
{This.Enabled=false;}//End of function
/**********************************************************************/
}//End of class
}//End of namespace
