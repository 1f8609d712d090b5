/*
 * The New menu item; a click calls IO_New.Call.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor
{
public class M_New : MenuItem
  {
  /// <summary>
  /// Set to the newest item by each constructor; TurnOn and TurnOff enable or disable that one, and
  /// need it built first.
  /// </summary>
  public static M_New This;

  public M_New()
    {
    This = this;
    Text = "New";
    Click += new EventHandler(OnClick);
    }

  //------------------------------

  void OnClick(object Obj, EventArgs EA)
    {
    IO_New.Call();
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
