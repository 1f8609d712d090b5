/*
 * Adds the model snippet at the root through AddToRoot, then installs five snippet groups between
 * Push and Pop.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor {
public class I_Model : Insert_Data {

    public static void Install() {
      Insert_Data ins;
      string EOL = Environment.NewLine;

      ins = new Insert_Data();
      ins.Name = "Model";
      ins.Label = "<model>...</model>";
      ins.Content += "<model>"+EOL;
      ins.Content += "  <title>"+EOL;
      ins.Content += "    <basic>...</basic>"+EOL;
      ins.Content += "    <navigator>...</navigator>"+EOL;
      ins.Content += "  </title>"+EOL;
      // Blank line inside the model element, after the title block.
      ins.Content +=                ""+EOL;
      ins.Content += "</model>"+EOL;
      Insert_Manager.AddToRoot( ins );
      // Push must come before and Pop after these nested Install calls, so the pair stays
      // balanced.
      Insert_Manager.Push();
      I_Structure.Install();
      I_Math.Install();
      I_Control.Install();
      I_Display.Install();
      I_Docs.Install();
      Insert_Manager.Pop();

    } // Install


} // class

} //namespace
