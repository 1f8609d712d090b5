namespace ModelEditor
{
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;

public class MainWindow : Form
{
public static MainWindow This; //Let's make it easier to find it!
public static Font BasicFont; //primary monospaced font for app
/*****************************************************/
public MainWindow()
{
This=this;
// Stored before any panel is built, so panels can read the form's default font.
BasicFont=This.Font;
// The registry key must exist before the saved window state and location are read below.
RegistryManager.CreateAccount();
Text=AppMain.AppName;
Icon=ResourceManager.GetAppIcon();
WindowState=(FormWindowState)WindowStateManager.GetState();
// Manual placement is required or Windows ignores the restored Location.
StartPosition=FormStartPosition.Manual;

Rectangle Rect=WindowLocationManager.GetLocation();
Size=new Size(Rect.Width,Rect.Height);
Location=new Point(Rect.X,Rect.Y);

Menu=new M_Main();

new PanelRight(this);
new Window_Splitter(this);
new PanelLeft(this);
new PanelTop(this);
StatusBarManager.Create(this);

Print_Manager.Install();

State.NoFilesOpen();
Visible=true;
}//End of function
/*****************************************************/
protected override void OnClosing(CancelEventArgs CEA)
{
// Saving and cleanup run even if a handler cancels the close.
base.OnClosing(CEA);
FileTree.This.Save();

PanelLeft.Closing();

//verify all saved (call different than regular close)
if(TabManager.HasTabs()){IO_SaveAll.SaveAll();}

// When the option is checked, the settings key is deleted and no state is saved.
if(Options_Registry.IsChecked){RegistryManager.DeleteAccount();}//delete and end
else //save window state, and size and location when normal
 {
 // Size and location are saved only in the normal state; a minimized window saves nothing and
 // keeps the previous values.
 if(WindowState==FormWindowState.Normal)
   {
   WindowStateManager.SetState((int)FormWindowState.Normal);
   WindowLocationManager.SetLocation(new Rectangle(){Width=Size.Width,Height=Size.Height,X=Location.X,Y=Location.Y});
   }
 else if(WindowState==FormWindowState.Maximized)
   {WindowStateManager.SetState((int)FormWindowState.Maximized);}
 }
}//End of function
/**********************************************************************/
public static void AppendTitle(string Text)
{
This.Text=AppMain.AppName + " : " + Text;
}//End of function
/*****************************************************/
}//End of class
}//End of namespace
/******************************************************/
