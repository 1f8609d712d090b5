/*
 * The Refresh menu item: a click rebuilds the file tree from the drive roots and reopens the
 * selected path.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor
{
public class M_Refresh : MenuItem
  {
  public static M_Refresh This;

  public M_Refresh()
    {
    This = this;
    Text = "Refresh";
    Click += new EventHandler(OnClick);
    }

  //------------------------------

  void OnClick(object Obj, EventArgs EA)
    {
    // FileTree.This is set when the tree is built inside PanelLeft's constructor, so that must
    // have run first.
    FileTree.This.RefreshTree();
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
