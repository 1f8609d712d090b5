namespace ModelEditor
{
using System.Windows.Forms;


public class FileContextMenu : ContextMenu
{
/// <summary>
/// Each new context menu replaces this reference, so it always points at the menu built last.
/// </summary>
public static FileContextMenu This;

/*****************************************
  **                                     **
  *---------- Member Routines -------------*
  **                                     **
 *****************************************/
public FileContextMenu(string Filename)
{
//build menu
This=this;
MenuItems.Add(new M_Refresh());
// The menu is built per file, with Refresh first, then the root item for the given file name.
MenuItems.Add(new M_Root(Filename));
}//End of constructor
/**********************************************************************/
}//End of class
}//End of namespace
/**********************************************************************/
