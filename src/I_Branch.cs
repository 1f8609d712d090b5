/*
 * Registers the branch insert snippet with two layouts of the same three child elements, then
 * passes the entry to Insert_Manager.Add.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_Branch
{
public static void Install()
{
Insert_Data ID;
String Nl=Environment.NewLine;

ID=new Insert_Data();
ID.Name="Branch";
ID.Label="<branch>...</branch>";
ID.Content+="        <branch>"+Nl;
ID.Content+="          <name>  </name>"+Nl;
ID.Content+="          <label>  </label>"+Nl;
ID.Content+="          <parent>  </parent>"+Nl;
ID.Content+="        </branch>"+Nl;
// WideContent puts name, label and parent on one line, so this body is three lines long instead of
// the five in Content.
ID.WideContent+="        <branch>"+Nl;
ID.WideContent+="          <name>  </name><label>  </label><parent>  </parent>"+Nl;
ID.WideContent+="        </branch>"+Nl;
Insert_Manager.Add(ID);
}//End of function

}//End of class
}//End of namespace
/**********************************************************************/
