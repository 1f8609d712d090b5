/*
 * Registers the infobutton insert snippet with a Content body only: position, label and layout
 * elements followed by two line elements, each with a two-space blank value.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_InfoButton
{
public static void Install()
{
Insert_Data ID;
String Nl=Environment.NewLine;

ID=new Insert_Data();
ID.Name="InfoButton";
ID.Label="<infobutton>...</infobutton>";
ID.Content+="      <infobutton>"+Nl;
ID.Content+="        <row>  </row>"+Nl;
ID.Content+="        <col>  </col>"+Nl;
ID.Content+="        <label>  </label>"+Nl;
ID.Content+="        <layout>  </layout>"+Nl;
ID.Content+="        <line>  </line>"+Nl;
ID.Content+="        <line>  </line>"+Nl;
ID.Content+="      </infobutton>"+Nl;
Insert_Manager.Add(ID);
}//End of function

}//End of class
}//End of namespace
/**********************************************************************/
