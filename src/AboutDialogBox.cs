namespace ModelEditor
{
using System.Drawing;
using System.Windows.Forms;


/// <summary>
/// Fixed-size modal box holding one Note with the program name and an OKButton.
/// </summary>
public class AboutDialogBox : Form
{
public AboutDialogBox()
{
Text="About "+AppMain.AppName;
StartPosition=FormStartPosition.CenterParent;
FormBorderStyle=FormBorderStyle.FixedDialog;
ClientSize=new Size(240,90);
MaximizeBox=false;
MinimizeBox=false;
ShowInTaskbar=false;
new Note(this,20,15,AppMain.AppName);
new OKButton(this);
}//End of constructor
}//End of class
}//End of namespace
