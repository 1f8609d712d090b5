/*
 * The Cut menu item, whose click hands off to EditManager.Cut.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor
{
public class M_Cut : MenuItem
  {
  /// <summary>
  /// Holds the newest item built; TurnOn and TurnOff dereference it, so calling them before any
  /// construction throws.
  /// </summary>
  public static M_Cut This;

  public M_Cut()
    {
    This = this;
    Text = "Cut";
    Click += new EventHandler(OnClick);
    }

  //------------------------------

  void OnClick(object Obj, EventArgs EA)
    {
    EditManager.Cut();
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
