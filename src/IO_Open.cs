using System.Windows.Forms;

namespace ModelEditor {
public class IO_Open {

//------------------------
public static void Open()
  {
   OpenFileDialog Dlg = new OpenFileDialog();
   Dlg.Title = AppMain.AppName + " - Open";
   Dlg.Filter = "DESolver Files (*.DES) |*.DES| All Files (*.*) |*.*";
   Dlg.Multiselect = true;

   if( Dlg.ShowDialog() != DialogResult.OK )
      return;

   foreach( string Filename in Dlg.FileNames )
      Open( Filename );
  }

/// <summary>
/// Opens one file in a tab of its own; a file that can't be read opens nothing, and the status
/// bar says so.
/// </summary>
public static void Open( string Filename )
  {
   string Content = IO_Reader.Read( Filename );
   if( Content == null )
      return;

   TabManager.Add( Filename, Content );
   State.FilesOpen();
  }

}

}
