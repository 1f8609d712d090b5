using System;
using System.Windows.Forms;

namespace ModelEditor
{
/// <summary>
/// File tree context item: makes the clicked file the model root file that Run hands the solver.
/// </summary>
public class M_Root : MenuItem
  {
  public static M_Root This;

  string Filename;

  public M_Root(string FilenameArg)
    {
    This = this;
    Filename = FilenameArg;
    Text = "Set As Model Root File";
    Click += new EventHandler(OnClick);
    }

  //------------------------------

  void OnClick(object Obj, EventArgs EA)
    {
    RunRegistry.SetModel(Filename);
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
