/*
 * Registers the label insert snippet in two layouts built from the same six child elements, and
 * adds it through Insert_Manager.Add.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_Label
{
public static void Install()
{
Insert_Data ID;
String Nl=Environment.NewLine;

ID=new Insert_Data();
ID.Name="Label";
ID.Label="<label>...</label>";
ID.Content+="      <label>"+Nl;
ID.Content+="        <row>  </row>"+Nl;
ID.Content+="        <col>  </col>"+Nl;
ID.Content+="        <text>  </text>"+Nl;
ID.Content+="        <fieldwidth>  </fieldwidth>"+Nl;
ID.Content+="        <justify>  </justify>"+Nl;
ID.Content+="        <color>  </color>"+Nl;
ID.Content+="      </label>"+Nl;
// The wide form pairs row with col and fieldwidth with justify, so its body takes four inner lines
// instead of six. The text and color elements keep their own lines.
ID.WideContent+="      <label>"+Nl;
ID.WideContent+="        <row>  </row><col>  </col>"+Nl;
ID.WideContent+="        <text>  </text>"+Nl;
ID.WideContent+="        <fieldwidth>  </fieldwidth><justify>  </justify>"+Nl;
ID.WideContent+="        <color>  </color>"+Nl;
ID.WideContent+="      </label>"+Nl;
Insert_Manager.Add(ID);
}//End of function

}//End of class
}//End of namespace
/**********************************************************************/
