/*
 * The Print Preview menu item, passing its click to Print_Manager.PrintPreview.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor
{
public class M_PrintPreview : MenuItem
  {
  /// <summary>
  /// Holds the newest item built; TurnOn and TurnOff enable or disable it and throw if none has
  /// been built yet.
  /// </summary>
  public static M_PrintPreview This;

  public M_PrintPreview()
    {
    This = this;
    Text = "Print Preview";
    Click += new EventHandler(OnClick);
    }

  //------------------------------

  void OnClick(object Obj, EventArgs EA)
    {
    Print_Manager.PrintPreview();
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
