/*
 * Registers the groupbox insert snippet with a tall Content layout and a compact WideContent
 * layout, then adds it through Insert_Manager.Add.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_GroupBox
{
public static void Install()
{
Insert_Data ID;
String Nl=Environment.NewLine;

ID=new Insert_Data();
ID.Name="GroupBox";
ID.Label="<groupbox>...</groupbox>";
ID.Content+="      <groupbox>"+Nl;
ID.Content+="        <row>  </row>"+Nl;
ID.Content+="        <col>  </col>"+Nl;
ID.Content+="        <high>  </high>"+Nl;
ID.Content+="        <wide>  </wide>"+Nl;
ID.Content+="        <title>  </title>"+Nl;
// The bare newline leaves an empty line before the closing tag, a place for child elements.
// WideContent keeps the same blank line after pairing row with col and high with wide.
ID.Content+=Nl;
ID.Content+="      </groupbox>"+Nl;
ID.WideContent+="      <groupbox>"+Nl;
ID.WideContent+="        <row>  </row><col>  </col>"+Nl;
ID.WideContent+="        <high>  </high><wide>  </wide>"+Nl;
ID.WideContent+="        <title>  </title>"+Nl;
ID.WideContent+=Nl;
ID.WideContent+="      </groupbox>"+Nl;
Insert_Manager.Add(ID);
}//End of function

}//End of class
}//End of namespace
/**********************************************************************/
