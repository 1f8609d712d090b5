/*
 * Registers the parm insert snippet, a name and val pair inside a parm element, in both layouts.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_Parm
{
public static void Install()
{
Insert_Data ID;
String Nl=Environment.NewLine;

ID=new Insert_Data();
ID.Name="Parm";
ID.Label="<parm>...</parm>";
ID.Content+="      <parm>"+Nl;
ID.Content+="        <name>  </name>"+Nl;
ID.Content+="        <val>  </val>"+Nl;
ID.Content+="      </parm>"+Nl;
// The wide layout puts name and val on one line, for three lines in all against four in Content.
ID.WideContent+="      <parm>"+Nl;
ID.WideContent+="        <name>  </name><val>  </val>"+Nl;
ID.WideContent+="      </parm>"+Nl;
Insert_Manager.Add(ID);
}//End of function

}//End of class
}//End of namespace
/**********************************************************************/
