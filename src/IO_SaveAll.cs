/*
 * Saves every tab in turn, stops at the first Cancel, and refreshes save state on either path.
 */
using System.Collections;
using System.Windows.Forms;

namespace ModelEditor {
public class IO_SaveAll {

public static void SaveAll() {
  ArrayList L = TabManager.GetAllTabData();
  foreach (TabData D in L) {
    DialogResult Result = IO_Save.Save(D);
    if (Result == DialogResult.Cancel) {
      State.RefreshSaves();
      return;
    }
  }
  State.RefreshSaves();
} //SaveAll

} //class

} //namespace
