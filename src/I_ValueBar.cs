/*
 * Registers the valuebar insert snippet with Insert_Manager: eight child tags plus a nested scale
 * holding min, max and inc. Both layouts carry the same tags in the same order; only the line
 * breaks differ.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor {
public class I_ValueBar {

    public static void Install() {
      Insert_Data ins;
      string EOL = Environment.NewLine;

      ins = new Insert_Data();
      ins.Name = "ValueBar";
      ins.Label = "<valuebar>...</valuebar>";
      // Tall form: one tag per line, with scale opening a nested block indented two more spaces,
      // fifteen lines in all.
      ins.Content += "      <valuebar>"+EOL;
      ins.Content += "        <row>  </row>"+EOL;
      ins.Content += "        <col>  </col>"+EOL;
      ins.Content += "        <wide>  </wide>"+EOL;
      ins.Content += "        <name>  </name>"+EOL;
      ins.Content += "        <label>  </label>"+EOL;
      ins.Content += "        <margins>  </margins>"+EOL;
      ins.Content += "        <symbolname>  </symbolname>"+EOL;
      ins.Content += "        <ghostname>  </ghostname>"+EOL;
      ins.Content += "        <scale>"+EOL;
      ins.Content += "          <min>  </min>"+EOL;
      ins.Content += "          <max>  </max>"+EOL;
      ins.Content += "          <inc>  </inc>"+EOL;
      ins.Content += "        </scale>"+EOL;
      ins.Content += "      </valuebar>"+EOL;
      // Wide form: row, col and wide share one line and the whole scale block collapses to one
      // line, giving nine lines.
      ins.WideContent += "      <valuebar>"+EOL;
      ins.WideContent += "        <row>  </row><col>  </col><wide>  </wide>"+EOL;
      ins.WideContent += "        <name>  </name>"+EOL;
      ins.WideContent += "        <label>  </label>"+EOL;
      ins.WideContent += "        <margins>  </margins>"+EOL;
      ins.WideContent += "        <symbolname>  </symbolname>"+EOL;
      ins.WideContent += "        <ghostname>  </ghostname>"+EOL;
      ins.WideContent += "        <scale><min>  </min><max>  </max><inc>  </inc></scale>"+EOL;
      ins.WideContent += "      </valuebar>"+EOL;
      Insert_Manager.Add( ins );

    } // Install

} // class

} //namespace
