/*
 * The Open menu item; a click runs IO_Open.Open, which asks for one or more files.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor
{
public class M_Open : MenuItem
  {
  /// <summary>
  /// Holds the newest item built; TurnOn and TurnOff act only on it and throw if none has been
  /// built.
  /// </summary>
  public static M_Open This;

  public M_Open()
    {
    This = this;
    Text = "Open";
    Click += new EventHandler(OnClick);
    }

  //------------------------------

  void OnClick(object Obj, EventArgs EA)
    {
    IO_Open.Open();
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
