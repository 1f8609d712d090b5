/*
 * Registers the checkbox insert snippet with Insert_Manager, in two layouts of the same five tags.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor {
public class I_CheckBox {

    public static void Install() {
      Insert_Data ins;
      string EOL = Environment.NewLine;

      ins = new Insert_Data();
      ins.Name = "CheckBox";
      ins.Label = "<checkbox>...</checkbox>";
      // Content puts each child tag on its own line under an indented checkbox element.
      ins.Content += "      <checkbox>"+EOL;
      ins.Content += "        <row>  </row>"+EOL;
      ins.Content += "        <col>  </col>"+EOL;
      ins.Content += "        <name>  </name>"+EOL;
      ins.Content += "        <label>  </label>"+EOL;
      ins.Content += "      </checkbox>"+EOL;
      // WideContent packs the same four children two per line, giving four lines instead of six.
      ins.WideContent += "      <checkbox>"+EOL;
      ins.WideContent += "        <row>  </row><col>  </col>"+EOL;
      ins.WideContent += "        <name>  </name><label>  </label>"+EOL;
      ins.WideContent += "      </checkbox>"+EOL;
      Insert_Manager.Add( ins );

    } // Install

} // class

} //namespace
