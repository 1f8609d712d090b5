/*
 * Fixed dialog, centred on its owner, showing the clipboard's text in a read-only scrolling box
 * with an OK button; Make builds one and shows it modally.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ModelEditor {
/// <summary>
/// Shows the text now on the clipboard.
/// </summary>
public class Clipboard_Dialog : Form {

public static void Make()
  {
   Clipboard_Dialog Dlg = new Clipboard_Dialog();
   Dlg.ShowDialog();
  }

public Clipboard_Dialog()
  {
   Text = AppMain.AppName + " - Clipboard";
   StartPosition = FormStartPosition.CenterParent;
   FormBorderStyle = FormBorderStyle.FixedDialog;
   ClientSize = new Size( 400, 240 );
   MaximizeBox = false;
   MinimizeBox = false;
   ShowInTaskbar = false;

   TextBox Box = new TextBox();
   Box.Parent = this;
   Box.Dock = DockStyle.Fill;
   Box.Multiline = true;
   Box.ReadOnly = true;
   Box.ScrollBars = ScrollBars.Both;
   // Read once when the dialog is built, so a later clipboard change does not show while it stays
   // open.
   Box.Text = Clipboard.GetText();

   new OKButton( this );
  }

}

}
