/*
 * Paste menu item whose click calls EditManager.Paste.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor {
public class M_Paste : MenuItem {
  
  /// <summary>
  /// Set by the constructor; TurnOn and TurnOff need an instance built first and act on the latest
  /// one.
  /// </summary>
  public static M_Paste This;
  // ---
  public M_Paste() {
    This = this;
    Text = "Paste";
    Click += new EventHandler(OnClick);
  }
  // ---
  void OnClick(Object Obj,EventArgs EA) {
    EditManager.Paste();
  }
  // ---
  public static void TurnOn() {
    This.Enabled = true;
  }
  public static void TurnOff() {
    This.Enabled = false;
  }
} //class

} //namespace
