/*
 * Registers the showfile insert snippet in tall and wide layouts. Both layouts end with an empty
 * line before the closing tag.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_ShowFile
{
public static void Install()
{
Insert_Data ID;
String Nl=Environment.NewLine;

ID=new Insert_Data();
ID.Name="ShowFile";
ID.Label="<showfile>...</showfile>";
ID.Content+="      <showfile>"+Nl;
ID.Content+="        <row>  </row>"+Nl;
ID.Content+="        <col>  </col>"+Nl;
ID.Content+="        <high>  </high>"+Nl;
ID.Content+="        <wide>  </wide>"+Nl;
ID.Content+="        <name>  </name>"+Nl;
ID.Content+=Nl;
ID.Content+="      </showfile>"+Nl;
// The wide form pairs row with col and high with wide, which shrinks the five inner element lines
// of Content to three, and keeps the blank line.
ID.WideContent+="      <showfile>"+Nl;
ID.WideContent+="        <row>  </row><col>  </col>"+Nl;
ID.WideContent+="        <high>  </high><wide>  </wide>"+Nl;
ID.WideContent+="        <name>  </name>"+Nl;
ID.WideContent+=Nl;
ID.WideContent+="      </showfile>"+Nl;
Insert_Manager.Add(ID);
}//End of function

}//End of class
}//End of namespace
/**********************************************************************/
