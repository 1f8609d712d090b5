/*
 * A menu item that passes clicks to Print_Manager.HeaderFooter; each construction overwrites the
 * static This, which TurnOn and TurnOff enable or disable.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor {

public class M_HeaderFooter : MenuItem {

public static M_HeaderFooter This;

public M_HeaderFooter()
  {
   This = this;
   Text = "Header / Footer";
   Click += new EventHandler( OnClick );
  }

void OnClick( Object Obj, EventArgs EA )
  {
   Print_Manager.HeaderFooter();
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
