namespace ModelEditor
{
using System.Windows.Forms;


/// <summary>
/// Context menu of a tab and its text box; both items act on the selected tab.
/// </summary>
public class TabContextMenu : ContextMenu
{
public TabContextMenu(string Filename)
{
MenuItems.Add(new M_Save_Context());
MenuItems.Add(new M_Close_Context());
}//End of constructor
}//End of class
}//End of namespace
