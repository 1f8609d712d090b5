/*
 * The Print menu item, passing its click to Print_Manager.Print.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor
{
public class M_Print : MenuItem
  {
  /// <summary>
  /// Set by each constructor to the newest item; TurnOn and TurnOff toggle that one and need it
  /// built first.
  /// </summary>
  public static M_Print This;

  public M_Print()
    {
    This = this;
    Text = "Print";
    Click += new EventHandler(OnClick);
    }

  //------------------------------

  void OnClick(object Obj, EventArgs EA)
    {
    Print_Manager.Print();
    }

  //------------------------------

  public static void TurnOn()
    {
    This.Enabled = true;
    }

  //----------------------------

  public static void TurnOff()
    {
    This.Enabled = false;
    }

  } // End of Class
} // End of Namespace
