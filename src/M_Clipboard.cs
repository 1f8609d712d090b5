/*
 * A menu item that opens the clipboard dialog; the constructor stores itself in a static field so
 * that the static TurnOn and TurnOff can toggle it.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor {

public class M_Clipboard : MenuItem {

public static M_Clipboard This;

public M_Clipboard()
  {
   This = this;
   Text = "Clipboard";
   Click += new EventHandler( OnClick );
  }

void OnClick( Object Obj, EventArgs EA )
  {
   Clipboard_Dialog.Make();
  }

public static void TurnOn()
  {
   This.Enabled = true;
  }

public static void TurnOff()
  {
   This.Enabled = false;
  }

}

}
