/*
 * Registers the checkmark insert snippet with Insert_Manager; it mirrors the checkbox entry with
 * an extra layout child.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor {
public class I_CheckMark {

    public static void Install() {
      Insert_Data ins;
      string EOL = Environment.NewLine;

      ins = new Insert_Data();
      ins.Name = "CheckMark";
      ins.Label = "<checkmark>...</checkmark>";
      // Tall form: one child tag per line, seven lines in all.
      ins.Content += "      <checkmark>"+EOL;
      ins.Content += "        <row>  </row>"+EOL;
      ins.Content += "        <col>  </col>"+EOL;
      ins.Content += "        <name>  </name>"+EOL;
      ins.Content += "        <label>  </label>"+EOL;
      ins.Content += "        <layout>  </layout>"+EOL;
      ins.Content += "      </checkmark>"+EOL;
      // Wide form: row with col and name with label share lines, while layout keeps its own line,
      // so five lines.
      ins.WideContent += "      <checkmark>"+EOL;
      ins.WideContent += "        <row>  </row><col>  </col>"+EOL;
      ins.WideContent += "        <name>  </name><label>  </label>"+EOL;
      ins.WideContent += "        <layout>  </layout>"+EOL;
      ins.WideContent += "      </checkmark>"+EOL;
      Insert_Manager.Add( ins );

    } // Install

} // class

} //namespace
