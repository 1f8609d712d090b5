/*
 * Registers an insert snippet named RepeatListPanel for a repeatlist element: a name, a firstval
 * and one repeat row holding reps and stepsize. I_Shared.Install also calls this Install.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_RepeatListPanel
{
public static void Install()
{
Insert_Data ID;
String Nl=Environment.NewLine;

ID=new Insert_Data();
ID.Name="RepeatListPanel";
ID.Label="<repeatlist>...</repeatlist>";
ID.Content+="      <repeatlist>"+Nl;
ID.Content+="        <name>  </name>"+Nl;
ID.Content+="        <firstval>  </firstval>"+Nl;
ID.Content+="        <repeat><reps>  </reps><stepsize>  </stepsize></repeat>"+Nl;
ID.Content+="      </repeatlist>"+Nl;
Insert_Manager.Add(ID);
}//End of function

}//End of class
}//End of namespace
/**********************************************************************/
