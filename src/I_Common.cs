/*
 * Registers the common element snippet, an empty block with a blank line inside, and then installs
 * three further snippet groups between Insert_Manager.Push and Pop.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace ModelEditor
{
public class I_Common
  {
  public static void Install()
    {
    Insert_Data Data;
    string CRLF = Environment.NewLine;

// Common
Data = new Insert_Data();
    Data.Name = "Common";
    Data.Label = "<common>...</common>";
    Data.Content = "    <common>" + CRLF;
    Data.Content +=  CRLF;
    Data.Content += "    </common>" + CRLF;
Insert_Manager.Add(Data);

// This Push is matched by the Pop below, and the Tree, DisplayFirst and Shared installs run
// between the two.
Insert_Manager.Push();
I_Tree.Install();
I_DisplayFirst.Install();
I_Shared.Install();
Insert_Manager.Pop();

    }
  }
}
