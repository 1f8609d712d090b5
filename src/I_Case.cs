namespace ModelEditor
{
using System;
using System.Windows.Forms;

/// <summary>
/// Registers a case template with an empty line after test for the equations; it has no wide
/// layout.
/// </summary>
public class I_Case
{
public static void Install()
{
Insert_Data ID;
String Nl=Environment.NewLine;

ID=new Insert_Data();
ID.Name="Case";
ID.Label="<case>...</case>";
ID.Content+="          <case>"+Nl;
ID.Content+="            <test>  </test>"+Nl;
//put the math equations here
ID.Content+=Nl;
ID.Content+="          </case>"+Nl;
Insert_Manager.Add(ID);
}//End of function

}//End of class
}//End of namespace
/**********************************************************************/
