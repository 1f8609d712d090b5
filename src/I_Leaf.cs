/*
 * Registers the leaf insert snippet, whose children name, label and parent match those of the
 * branch snippet, in both tall and wide layouts.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_Leaf
{
public static void Install()
{
Insert_Data ID;
String Nl=Environment.NewLine;

ID=new Insert_Data();
ID.Name="Leaf";
ID.Label="<leaf>...</leaf>";
ID.Content+="        <leaf>"+Nl;
ID.Content+="          <name>  </name>"+Nl;
ID.Content+="          <label>  </label>"+Nl;
ID.Content+="          <parent>  </parent>"+Nl;
ID.Content+="        </leaf>"+Nl;
// WideContent puts all three children on one line indented ten spaces, which gives a three-line
// snippet.
ID.WideContent+="        <leaf>"+Nl;
ID.WideContent+="          <name>  </name><label>  </label><parent>  </parent>"+Nl;
ID.WideContent+="        </leaf>"+Nl;
Insert_Manager.Add(ID);
}//End of function

}//End of class
}//End of namespace
/**********************************************************************/
