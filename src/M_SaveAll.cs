/*
 * A menu item that saves every document through IO_SaveAll when clicked; the static TurnOn and
 * TurnOff enable or disable it through the last constructed instance.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace ModelEditor
{
public class M_SaveAll : MenuItem
  {
  /// <summary>
  /// Set by the constructor, so TurnOn and TurnOff need an instance to be built first.
  /// </summary>
  public static M_SaveAll This;

  public M_SaveAll()
    {
    This = this;
    Text = "Save All";
    Click += new EventHandler(OnClick);
    }

  //------------------------------

  void OnClick(object Obj, EventArgs EA)
    {
    IO_SaveAll.SaveAll();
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
