using System.Windows;
using System.Windows.Forms;

namespace ModelEditor
{
public class IO_SaveAs
  {
  public static void SaveAs()
    {

    // Needs an open tab; with none, Data is null.
    TabData Data = TabManager.GetSelectedTabData();

    SaveFileDialog Dlg = new SaveFileDialog();
    Dlg.Title = AppMain.AppName + " - Save As";
    Dlg.Filter = "DESolver Files (*.DES) |*.DES| All Files (*.*) |*.*";
    Dlg.FileName = Data.Filename;

    DialogResult Result = Dlg.ShowDialog();

    if(Result != DialogResult.OK)
      return;

    // A failed write keeps the old name and the Modified flag.
    if(!IO_Writer.Write(Dlg.FileName, Data.Box.Text))
      return;

    // Runs after the write and matches on the old name, so Data.Filename must still be unchanged
    // here.
    TabManager.NewFilename(Data.Filename, Dlg.FileName);
    // Cleared here because RefreshState never clears it.
    Data.Box.Modified = false;

    // Update UI

    State.RefreshSaves();
    FileTree.This.RefreshTree();

    }

  } // End of Class
} // End of Namespace
