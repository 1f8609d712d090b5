/*
 * Closes the selected tab unless the user cancels the save prompt, then puts the app into its
 * no-files state once no tabs remain.
 */
using System.Windows.Forms;

namespace ModelEditor {
public class IO_Close {

//------------------------
public static void Close()
  {
   TabData td;
   DialogResult dr;

   td = TabManager.GetSelectedTabData();

   dr = IO_Save.SaveAskIfChanged( td );
   if( dr == DialogResult.Cancel )
      return;

   TabManager.Remove();

   if( ! TabManager.HasTabs() )
      State.NoFilesOpen();
  }

}

}
