/*
 * Registers one insertable snippet for an action button element with Insert_Manager, giving it a
 * name, a menu label and two text templates built from the platform newline.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace ModelEditor
{
public class I_ActionButton
  {
  public static void Install()
    {
    Insert_Data Data;
    string CRLF = Environment.NewLine;

// actionbutton
Data = new Insert_Data();
    Data.Name = "ActionButton";
    Data.Label = "<actionbutton>...</actionbutton>";
    Data.Content += "      <actionbutton>" + CRLF;
    Data.Content += "        <row>  </row>" + CRLF;
    Data.Content += "        <col>  </col>" + CRLF;
    Data.Content += "        <blockname>  </blockname>" + CRLF;
    Data.Content += "        <label>  </label>" + CRLF;
    Data.Content += "        <layout>  </layout>" + CRLF;
    Data.Content += "      </actionbutton>" + CRLF;
    // A second, more compact layout of the same element pairs row with col and label with layout
    // on shared lines, while Content keeps one child tag per line.
    Data.WideContent += "      <actionbutton>" + CRLF;
    Data.WideContent += "        <row>  </row><col>  </col>" + CRLF;
    Data.WideContent += "        <blockname>  </blockname>" + CRLF;
    Data.WideContent += "        <label>  </label><layout>  </layout>" + CRLF;
    Data.WideContent += "      </actionbutton>" + CRLF;
Insert_Manager.Add(Data);


    }
  }
}
