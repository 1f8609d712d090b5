/*
 * Registers the showpanelname snippet with Insert_Manager, giving it a template with one child tag
 * per line and a wide template.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace ModelEditor
{
public class I_ShowPanelName
  {
  public static void Install()
    {
    Insert_Data Data;
    string CRLF = Environment.NewLine;

// showpanelname
Data = new Insert_Data();
    Data.Name = "ShowPanelName";
    Data.Label = "<showpanelname>...</showpanelname>";
    Data.Content += "      <showpanelname>" + CRLF;
    Data.Content += "        <row>  </row>" + CRLF;
    Data.Content += "        <col>  </col>" + CRLF;
    Data.Content += "      </showpanelname>" + CRLF;
    // The wide form puts row and col together on one line, and both forms wrap the same two empty
    // tags.
    Data.WideContent += "      <showpanelname>" + CRLF;
    Data.WideContent += "        <row>  </row><col>  </col>" + CRLF;
    Data.WideContent += "      </showpanelname>" + CRLF;
Insert_Manager.Add(Data);

    }
  }
}
