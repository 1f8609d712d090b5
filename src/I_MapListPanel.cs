/*
 * Registers an insert snippet named MapListPanel whose text is a maplist element: a name plus one
 * map row pairing a val with an img. It has no wide layout.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_MapListPanel
{
public static void Install()
{
Insert_Data ID;
String Nl=Environment.NewLine;

ID=new Insert_Data();
ID.Name="MapListPanel";
ID.Label="<maplist>...</maplist>";
ID.Content+="      <maplist>"+Nl;
ID.Content+="        <name>  </name>"+Nl;
ID.Content+="        <map><val>  </val><img>  </img></map>"+Nl;
ID.Content+="      </maplist>"+Nl;
Insert_Manager.Add(ID);
}//End of function

}//End of class
}//End of namespace
/**********************************************************************/
