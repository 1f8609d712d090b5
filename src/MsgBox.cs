namespace ModelEditor
{
using System.Windows.Forms;


public class MsgBox
{
public static void Show(string TextArg)
{
// Every message box uses the application name as its caption.
MessageBox.Show(TextArg,AppMain.AppName);
}//End of function

public static DialogResult YesNo(string TextArg)
{
return MessageBox.Show(TextArg,AppMain.AppName,MessageBoxButtons.YesNo,MessageBoxIcon.Question);
}//End of function

public static DialogResult YesNoCancel(string TextArg)
{
return MessageBox.Show(TextArg,AppMain.AppName,MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
}//End of function

}//End of class
}//End of namespace
