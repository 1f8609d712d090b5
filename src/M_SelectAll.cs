/*
 * The Select All menu item, whose click calls EditManager.SelectAll.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor
{
public class M_SelectAll : MenuItem
  {
  /// <summary>
  /// Holds the newest item built; TurnOn and TurnOff enable or disable it and throw if none has
  /// been built.
  /// </summary>
  public static M_SelectAll This;

  public M_SelectAll()
    {
    This = this;
    Text = "Select All";
    Click += new EventHandler(OnClick);
    }

  //------------------------------

  void OnClick(object Obj, EventArgs EA)
    {
    EditManager.SelectAll();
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
