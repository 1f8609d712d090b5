/*
 * The Copy menu item, whose click hands off to EditManager.Copy.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor
{
public class M_Copy : MenuItem
  {
  /// <summary>
  /// Each construction overwrites this with the newest item; TurnOn and TurnOff act on it, so one
  /// must be built before either is called.
  /// </summary>
  public static M_Copy This;

  public M_Copy()
    {
    This = this;
    Text = "Copy";
    Click += new EventHandler(OnClick);
    }

  //------------------------------

  void OnClick(object Obj, EventArgs EA)
    {
    EditManager.Copy();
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
