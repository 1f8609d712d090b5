/*
 * The Save As menu item, whose click calls IO_SaveAs.SaveAs.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor
{
public class M_SaveAs : MenuItem
  {
  /// <summary>
  /// Holds the newest item built; TurnOn and TurnOff act on it alone, and throw if none has been
  /// built yet.
  /// </summary>
  public static M_SaveAs This;

  public M_SaveAs()
    {
    This = this;
    Text = "Save As";
    Click += new EventHandler(OnClick);
    }

  //------------------------------

  void OnClick(object Obj, EventArgs EA)
    {
    IO_SaveAs.SaveAs();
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
