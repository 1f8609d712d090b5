/*
 * Reads a whole text file into one string, reporting progress on the status bar.
 */
using System.IO;
using System.Windows.Forms;

namespace ModelEditor {
public class IO_Reader {
  public static string Read(string Filename) {
    // read the file
    try {
      StatusBarManager.ShowText("Reading "+Filename+" ... ");
      StreamReader R = new StreamReader(Filename);
      string Contents = R.ReadToEnd();
      R.Close();
      StatusBarManager.AddText("Done");
      return Contents;
    } catch {
      // Any exception lands here, so callers get null and must check for it.
      StatusBarManager.AddText("Failed");
      return null;
    }
  } // read
} // class

} // namespace
