/*
 * The Save menu item, whose click calls IO_Save.Save.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor
{
public class M_Save : MenuItem
  {
  /// <summary>
  /// Each constructor overwrites this with the newest item; TurnOn and TurnOff toggle that one and
  /// need it built first.
  /// </summary>
  public static M_Save This;

  public M_Save()
    {
    This = this;
    Text = "Save";
    Click += new EventHandler(OnClick);
    }

  //------------------------------

  void OnClick(object Obj, EventArgs EA)
    {
    IO_Save.Save();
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
