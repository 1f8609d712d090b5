/*
 * Registers a single-line snippet for an empty structurename element with Insert_Manager, under
 * the name StructureNamePanel. It has no WideContent form.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace ModelEditor
{
public class I_StructureNamePanel
  {
  public static void Install()
    {
    Insert_Data Data;
    string CRLF = Environment.NewLine;

// structurename

Data = new Insert_Data();
    Data.Name = "StructureNamePanel";
    Data.Label = "<structurename>...</structurename>";
    Data.Content += "      <structurename>  </structurename>" + CRLF;
Insert_Manager.Add(Data);

    }
  }
}
