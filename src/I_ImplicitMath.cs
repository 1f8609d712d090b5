namespace ModelEditor
{
using System;
using System.Windows.Forms;

/// <summary>
/// Registers an implicitmath template with an empty line after name where the equation goes; it has
/// no wide layout.
/// </summary>
public class I_ImplicitMath
{
public static void Install()
{
Insert_Data ID;
String Nl=Environment.NewLine;

ID=new Insert_Data();
ID.Name="ImplicitMath";
ID.Label="<implicitmath>...</implicitmath>";
ID.Content+="        <implicitmath>"+Nl;
ID.Content+="          <name>  </name>"+Nl;
//put the math equation here
ID.Content+=Nl;
ID.Content+="        </implicitmath>"+Nl;
Insert_Manager.Add(ID);
}//End of function

}//End of class
}//End of namespace
/**********************************************************************/
