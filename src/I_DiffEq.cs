/*
 * Registers one insertable snippet for a diffeq element with Insert_Manager: a name, a menu label
 * and a template of five empty child tags, one per line, using the platform newline. No
 * WideContent layout is set.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace ModelEditor
{
public class I_DiffEq
  {
  public static void Install()
    {
    Insert_Data Data;
    string CRLF = Environment.NewLine;

// diffeq
Data = new Insert_Data();
    Data.Name = "DiffEq";
    Data.Label = "<diffeq>...</diffeq>";
    Data.Content += "      <diffeq>" + CRLF;
    Data.Content += "        <name>  </name>" + CRLF;
    Data.Content += "        <integralname>  </integralname>" + CRLF;
    Data.Content += "        <initialval>  </initialval>" + CRLF;
    Data.Content += "        <dervname>  </dervname>" + CRLF;
    Data.Content += "        <errorlim>  </errorlim>" + CRLF;
    Data.Content += "      </diffeq>" + CRLF;
Insert_Manager.Add(Data);


    }
  }
}
