using System;
using System.Windows.Forms;

namespace ModelEditor
{
/// <summary>
/// Left side of the window: a "Files" page with the file tree and an "Inserts" page with the tree
/// of tag templates. Its width, set with the splitter, is kept in the registry.
/// </summary>
public class PanelLeft : Panel
  {

  public static PanelLeft This;
  static TreeView InsertTree;

  static string WidthKey = "PanelLeft Width";
  static int WidthDefault = 200;

  public PanelLeft(Form ParentArg)
    {
    Parent = ParentArg;
    This = this;

    Dock = DockStyle.Left;
    Width = WidthDefault;
    if(RegistryManager.HasKey(WidthKey))
      Width = Convert.ToInt32(RegistryManager.GetValue(WidthKey));

    TabControl Tabs = new TabControl();
    Tabs.Parent = this;
    Tabs.Dock = DockStyle.Fill;

    TabPage Files = new TabPage("Files");
    Tabs.Controls.Add(Files);
    new FileTree(Files);

    TabPage Inserts = new TabPage("Inserts");
    Tabs.Controls.Add(Inserts);
    InsertTree = new TreeView();
    InsertTree.Parent = Inserts;
    InsertTree.Dock = DockStyle.Fill;
    InsertTree.DoubleClick += new EventHandler(OnInsert);
    Insert_Manager.Install(InsertTree);
    }

  //------------------------------

  static void OnInsert(object Obj, EventArgs EA)
    {
    InsertSelected();
    }

  //------------------------------

  /// <summary>
  /// Inserts the template of the selected insert node; with none selected, nothing happens.
  /// </summary>
  public static void InsertSelected()
    {
    if(InsertTree.SelectedNode != null)
      Insert_Manager.Select((string)InsertTree.SelectedNode.Tag);
    }

  //------------------------------

  public static void Closing()
    {
    RegistryManager.SetValue(WidthKey, This.Width.ToString());
    }
  }
}
