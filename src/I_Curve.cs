/*
 * Registers the curve insert snippet: a name element plus two point rows, each holding x, y and
 * slope. The children are indented eight spaces inside a six-space curve element.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_Curve
{
public static void Install()
{
Insert_Data ID;
String Nl=Environment.NewLine;

ID=new Insert_Data();
ID.Name="Curve";
ID.Label="<curve>...</curve>";
ID.Content+="      <curve>"+Nl;
ID.Content+="        <name>  </name>"+Nl;
ID.Content+="        <point><x>  </x><y>  </y><slope>  </slope></point>"+Nl;
ID.Content+="        <point><x>  </x><y>  </y><slope>  </slope></point>"+Nl;
ID.Content+="      </curve>"+Nl;
Insert_Manager.Add(ID);
}//End of function

}//End of class
}//End of namespace
/**********************************************************************/
