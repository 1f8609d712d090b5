/*
 * Registers the topicdoc insert snippet, a name, label and content trio. It is indented four
 * spaces for the element and six for its children, shallower than the other snippets.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_TopicDoc
{
public static void Install()
{
Insert_Data ID;
String Nl=Environment.NewLine;

ID=new Insert_Data();
ID.Name="TopicDoc";
ID.Label="<topicdoc>...</topicdoc>";
ID.Content+="    <topicdoc>"+Nl;
ID.Content+="      <name>  </name>"+Nl;
ID.Content+="      <label>  </label>"+Nl;
ID.Content+="      <content>  </content>"+Nl;
ID.Content+="    </topicdoc>"+Nl;
Insert_Manager.Add(ID);
}//End of function

}//End of class
}//End of namespace
/**********************************************************************/
