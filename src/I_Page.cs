/*
 * Registers a one-line page template, indented eight spaces with a blank gap between its tags;
 * nothing is pushed under it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ModelEditor {

public class I_Page {

    public static void Install() {
      Insert_Data ins;
      string EOL = Environment.NewLine;

      ins = new Insert_Data();
      ins.Name = "Page";
      ins.Label = "<page>...</page>";
      ins.Content += "        <page>  </page>"+EOL;
      Insert_Manager.Add( ins );

    } // install

} // class

} //namespace
