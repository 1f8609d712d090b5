/*
 * Registers two insertable XML templates: a showvalue element and a format element that lists its
 * formatting options. Each template has a multi-line Content form and a more compact WideContent
 * form that puts short tags on shared lines. The showvalue template is added, then
 * Insert_Manager.Push is called, then the format template is added, and Pop ends the method.
 */
using System;


namespace ModelEditor {
public class I_ShowValue {

  public static void Install()
  {
   Insert_Data SV;
   string CRLF = Environment.NewLine;

   SV = new Insert_Data();
   SV.Name = "ShowValue";
   SV.Label = "<showvalue>...</showvalue>";

   // Each template line is appended to what the new Insert_Data already holds and ends in the
   // platform newline, so the inserted text keeps its indentation line by line.
   SV.Content = SV.Content + "      <showvalue>" + CRLF;
   SV.Content = SV.Content + "        <row>  </row>" + CRLF;
   SV.Content = SV.Content + "        <col>  </col>" + CRLF;
   SV.Content = SV.Content + "        <name>  </name>" + CRLF;
   SV.Content = SV.Content + "        <format>" + CRLF;
   SV.Content = SV.Content + "          <decimal>  </decimal>" + CRLF;
   SV.Content = SV.Content + "        </format>" + CRLF;
   SV.Content = SV.Content + "        <label>  </label>" + CRLF;
   SV.Content = SV.Content + "      </showvalue>" + CRLF;

   SV.WideContent = SV.WideContent + "      <showvalue>" + CRLF;
   SV.WideContent = SV.WideContent + "        <row>  </row><col>  </col>" + CRLF;
   SV.WideContent = SV.WideContent + "        <name>  </name>" + CRLF;
   SV.WideContent = SV.WideContent + "        <format><decimal>  </decimal></format>" + CRLF;
   SV.WideContent = SV.WideContent + "        <label>  </label>" + CRLF;
   SV.WideContent = SV.WideContent + "      </showvalue>" + CRLF;

   Insert_Manager.Add( SV );

   // Push sits between the two Add calls and pairs with the Pop at the end, so the format entry is
   // registered inside that span; moving either call changes where it lands.
   Insert_Manager.Push();


// Format

   SV = new Insert_Data();
   // Each format option appears as its own tag, with blanks where a value goes.
   SV.Name = "ValueFormat";
   SV.Label = "<format>...</format>";

   SV.Content = SV.Content + "        <format>" + CRLF;
   SV.Content = SV.Content + "          <none/>" + CRLF;
   SV.Content = SV.Content + "          <integer/>" + CRLF;
   SV.Content = SV.Content + "          <decimal>  </decimal>" + CRLF;
   SV.Content = SV.Content + "          <list>  </list>" + CRLF;
   SV.Content = SV.Content + "          <timer/>" + CRLF;
   SV.Content = SV.Content + "          <timestamp/>" + CRLF;
   SV.Content = SV.Content + "          <boolean/>" + CRLF;
   SV.Content = SV.Content + "          <fieldwidth>  </fieldwidth>" + CRLF;
   SV.Content = SV.Content + "          <justify>  </justify>" + CRLF;
   SV.Content = SV.Content + "        </format>" + CRLF;

   Insert_Manager.Add( SV );
   Insert_Manager.Pop();

  }


}

}
