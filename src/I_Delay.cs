/*
 * Registers one insertable snippet for a delay element with Insert_Manager: its name, a menu label
 * and a template of seven child tags holding "..." placeholders, each on its own line joined by
 * the platform newline. It sets no WideContent layout.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace ModelEditor
{
public class I_Delay
  {
  public static void Install()
    {
    Insert_Data Data;
    string CRLF = Environment.NewLine;

// delay
Data = new Insert_Data();
    Data.Name = "Delay";
    Data.Label = "<delay>...</delay>";
    Data.Content += "      <delay>" + CRLF;
    Data.Content += "        <name>...</name>" + CRLF;
    Data.Content += "        <outputname>...</outputname>" + CRLF;
    Data.Content += "        <initialval>...</initialval>" + CRLF;
    Data.Content += "        <inputname>...</inputname>" + CRLF;
    Data.Content += "        <rateconstname>...</rateconstname>" + CRLF;
    Data.Content += "        <dervname>...</dervname>" + CRLF;
    Data.Content += "        <errorlim>...</errorlim>" + CRLF;
    Data.Content += "      </delay>" + CRLF;
Insert_Manager.Add(Data);

    }
  }
}
