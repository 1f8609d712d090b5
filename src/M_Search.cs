/*
 * The Search menu item; a click opens the search dialog through Search_Dialog.Make.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor
{
public class M_Search : MenuItem
  {
  /// <summary>
  /// Set to the newest item by each constructor; TurnOn and TurnOff toggle that one and need it
  /// built first.
  /// </summary>
  public static M_Search This;

  public M_Search()
    {
    This = this;
    Text = "Search";
    Click += new EventHandler(OnClick);
    }

  //------------------------------

  void OnClick(object Obj, EventArgs EA)
    {
    Search_Dialog.Make();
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
