/*
 * The Close menu item: a click calls IO_Close.Close, and the static This, set by the constructor,
 * lets TurnOn and TurnOff enable or disable it.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor {
public class M_Close : MenuItem {
  
  public static M_Close This;
  // ---
  public M_Close() {
    This = this;
    Text = "Close";
    Click += new EventHandler(OnClick);
  }
  // ---
  void OnClick(Object Obj,EventArgs EA) {
    IO_Close.Close();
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
