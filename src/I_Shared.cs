namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_Shared
{
public static void Install()
{
Insert_Data ID;
String Nl=Environment.NewLine;

ID=new Insert_Data();
ID.Name="Shared";
ID.Label="<shared>...</shared>";
ID.Content+="      <shared>"+Nl;
//put stuff here
ID.Content+=Nl;
ID.Content+="      </shared>"+Nl;
Insert_Manager.Add(ID);

//Add MapList, RepeatList, Symbol
Insert_Manager.Push();
I_MapList.Install();
I_RepeatListPanel.Install();
I_SymbolPanel.Install();
Insert_Manager.Pop();
}//End of function

}//End of class
}//End of namespace
/**********************************************************************/
