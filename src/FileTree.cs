namespace ModelEditor
{
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;


/// <summary>
/// Folders and files from the file system's root, each folder filled as it is expanded. Each node
/// keeps its full path in Tag.
/// </summary>
public class FileTree : TreeView
{
public static FileTree This; //SINGLETON
static string PathKey="FileTree Path";

public FileTree(Control ParentArg)
{
// The tree built last becomes FileTree.This, which M_Refresh and the tests use.
This=this;
Parent=ParentArg;
Dock=DockStyle.Fill;
BeforeExpand+=new TreeViewCancelEventHandler(OnBeforeExpand);
NodeMouseDoubleClick+=new TreeNodeMouseClickEventHandler(OnDoubleClick);
NodeMouseClick+=new TreeNodeMouseClickEventHandler(OnClick);
// Fill must run first, because ShowPath walks down from the root nodes.
Fill();
// Opens where the tree was when the program last closed.
if(GeneralRegistry.GetRestoreFileTree() && RegistryManager.HasKey(PathKey))
 {ShowPath((string)RegistryManager.GetValue(PathKey));}
}//End of constructor
/**********************************************************************/
public void RefreshTree()
{
// The full path is read before Fill clears the nodes, then expanded again; otherwise a refresh
// collapses everything.
string Selected=null;
if(SelectedNode!=null){Selected=(string)SelectedNode.Tag;}
Fill();
if(Selected!=null){ShowPath(Selected);}
}//End of function
/**********************************************************************/
public void Save()
{
// Nothing is written while the option is off, so an older saved path stays.
if(GeneralRegistry.GetRestoreFileTree() && SelectedNode!=null)
 {RegistryManager.SetValue(PathKey,(string)SelectedNode.Tag);}
}//End of function
/**********************************************************************/
void Fill()
{
Nodes.Clear();
foreach(string Root in Directory.GetLogicalDrives()){Nodes.Add(MakeNode(Root,Root));}
}//End of function
/**********************************************************************/
static TreeNode MakeNode(string Text, string PathArg)
{
TreeNode Node=new TreeNode(Text);
Node.Tag=PathArg;
// A placeholder child gives a folder its expander until it is filled.
if(Directory.Exists(PathArg)){Node.Nodes.Add("");}
return Node;
}//End of function
/**********************************************************************/
void OnBeforeExpand(object Obj, TreeViewCancelEventArgs EA)
{
TreeNode Node=EA.Node;
// Clearing first drops the placeholder and any older children, so each expansion reads the folder
// again.
Node.Nodes.Clear();
try{
 string [] Folders=Directory.GetDirectories((string)Node.Tag);
 string [] Files=Directory.GetFiles((string)Node.Tag);
 Array.Sort(Folders);
 Array.Sort(Files);
 foreach(string Folder in Folders){Node.Nodes.Add(MakeNode(Path.GetFileName(Folder),Folder));}
 foreach(string File in Files){Node.Nodes.Add(MakeNode(Path.GetFileName(File),File));}
}catch{} //an unreadable folder stays empty
}//End of function
/**********************************************************************/
/// <summary>
/// Expands the tree down to the given path and selects the deepest node found on the way.
/// </summary>
void ShowPath(string PathArg)
{
ArrayList Parts=new ArrayList();
// Builds the chain from the root down; for example "C:\a\b" gives "C:\", "C:\a", "C:\a\b", because
// GetDirectoryName returns null at the root.
for(string Part=PathArg;Part!=null;Part=Path.GetDirectoryName(Part)){Parts.Insert(0,Part);}

TreeNodeCollection Level=Nodes;
foreach(string Part in Parts)
 {
 TreeNode Found=null;
 // Matches on the full path in Tag, not on the shown text.
 foreach(TreeNode Node in Level){if((string)Node.Tag==Part){Found=Node;}}
 // A missing part stops the walk; the deepest node found stays selected.
 if(Found==null){break;}
 Found.Expand();
 SelectedNode=Found;
 Level=Found.Nodes;
 }
}//End of function
/**********************************************************************/
void OnDoubleClick(object Obj, TreeNodeMouseClickEventArgs EA)
{
string PathArg=(string)EA.Node.Tag;
// Folders are ignored here; only an existing file opens.
if(File.Exists(PathArg)){IO_Open.Open(PathArg);}
}//End of function
/**********************************************************************/
void OnClick(object Obj, TreeNodeMouseClickEventArgs EA)
{
string PathArg=(string)EA.Node.Tag;
if(EA.Button==MouseButtons.Right && File.Exists(PathArg))
 {new FileContextMenu(PathArg).Show(this,EA.Location);}
}//End of function
/**********************************************************************/
}//End of class
}//End of namespace
