/*
 * A menu item labelled Save that runs IO_Save.Save on click; TurnOn and TurnOff act on the
 * instance constructed last.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor {

public class M_Save_Context : MenuItem {

public static M_Save_Context This;

public M_Save_Context()
  {
   This = this;
   Text = "Save";
   Click += new EventHandler( OnClick );
  }

void OnClick( Object Obj, EventArgs EA )
  {
   IO_Save.Save();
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
