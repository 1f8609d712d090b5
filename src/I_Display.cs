/*
 * Registers the display insert snippet, then installs the common and panel snippets between
 * Insert_Manager.Push and Pop.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor {
public class I_Display {

    public static void Install() {
      Insert_Data ins;
      string EOL = Environment.NewLine;

      ins = new Insert_Data();
      ins.Name = "Display";
      ins.Label = "<display>...</display>";
      ins.Content += "  <display>"+EOL;
      // The empty string leaves a blank line between the open and close tags.
      ins.Content +=          ""+EOL;
      ins.Content += "  </display>"+EOL;
      Insert_Manager.Add( ins );
      Insert_Manager.Push();
      I_Common.Install();
      I_Panel.Install();
      Insert_Manager.Pop();

    } // Install

} // class

} //namespace
