namespace ModelEditor
{
using System;
using System.Windows.Forms;

/// <summary>
/// Registers an onjustchanged template with an empty line left between name and the closing tag for
/// the member statements.
/// </summary>
public class I_OnJustChanged
{
public static void Install()
{
Insert_Data ID;
String Nl=Environment.NewLine;

ID=new Insert_Data();
ID.Name="OnJustChanged";
ID.Label="<onjustchanged>...</onjustchanged>";
ID.Content+="        <onjustchanged>"+Nl;
ID.Content+="          <name>  </name>"+Nl;
//put the member declarations/assignments here
ID.Content+=Nl;
ID.Content+="        </onjustchanged>"+Nl;
// No WideContent is set, so this template has only the tall layout.
Insert_Manager.Add(ID);
}//End of function

}//End of class
}//End of namespace
/**********************************************************************/
