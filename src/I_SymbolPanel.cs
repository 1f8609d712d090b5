/*
 * Registers the symbol insert snippet with Insert_Manager in a tall and a wide layout.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor {
public class I_SymbolPanel {
    public static void Install() {
      Insert_Data ins;
      string EOL = Environment.NewLine;
      ins = new Insert_Data();
      ins.Name = "SymbolPanel";
      ins.Label = "<symbol>...</symbol>";
      // Tall form: five child tags, one per line, indented under a six-space symbol element.
      ins.Content += "      <symbol>"+EOL;
      ins.Content += "        <name>  </name>"+EOL;
      ins.Content += "        <style>  </style>"+EOL;
      ins.Content += "        <color>  </color>"+EOL;
      ins.Content += "        <size>  </size>"+EOL;
      ins.Content += "        <linewidth>  </linewidth>"+EOL;
      ins.Content += "      </symbol>"+EOL;
      // Wide form: name, style and color share one line and size with linewidth another, so four
      // lines instead of seven.
      ins.WideContent += "      <symbol>"+EOL;
      ins.WideContent += "        <name>  </name><style>  </style><color>  </color>"+EOL;
      ins.WideContent += "        <size>  </size><linewidth>  </linewidth>"+EOL;
      ins.WideContent += "      </symbol>"+EOL;
      Insert_Manager.Add(ins);

    } // Install



} // class

} //namespace
