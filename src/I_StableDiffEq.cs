/*
 * Registers the stablediffeq insert snippet: six child elements, name through dxmaxname, each with
 * a two-space blank value, inside a six-space-indented element. No WideContent is set.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_StableDiffEq
{
public static void Install()
{
Insert_Data ID;
String Nl=Environment.NewLine;

ID=new Insert_Data();
ID.Name="StableDiffEq";
ID.Label="<stablediffeq>...</stablediffeq>";
ID.Content+="      <stablediffeq>"+Nl;
ID.Content+="        <name>  </name>"+Nl;
ID.Content+="        <integralname>  </integralname>"+Nl;
ID.Content+="        <initialval>  </initialval>"+Nl;
ID.Content+="        <dervname>  </dervname>"+Nl;
ID.Content+="        <errorlim>  </errorlim>"+Nl;
ID.Content+="        <dxmaxname>  </dxmaxname>"+Nl;
ID.Content+="      </stablediffeq>"+Nl;
Insert_Manager.Add(ID);
}//End of function

}//End of class
}//End of namespace
/**********************************************************************/
