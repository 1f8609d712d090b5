/*
 * Registers the copy insert snippet, a from and to pair, with Insert_Manager.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor {
public class I_Copy {

    public static void Install() {
      Insert_Data ins;
      string EOL = Environment.NewLine;

      ins = new Insert_Data();
      ins.Name = "Copy";
      ins.Label = "<copy>...</copy>";
      // The tall form is indented eight spaces and holds ellipsis placeholders rather than blanks
      // between the tags.
      ins.Content += "        <copy>"+EOL;
      ins.Content += "          <from>...</from>"+EOL;
      ins.Content += "          <to>...</to>"+EOL;
      ins.Content += "        </copy>"+EOL;
      ins.WideContent += "        <copy>"+EOL;
      ins.WideContent += "          <from>...</from><to>...</to>"+EOL;
      ins.WideContent += "        </copy>"+EOL;
      Insert_Manager.Add( ins );

    } // install

} // class

} //namespace
