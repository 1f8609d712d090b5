/*
 * Registers one insert snippet for a backwardeuler element: Install fills a fresh Insert_Data with
 * a name, a label and a body, then passes it to Insert_Manager.Add.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_BackwardEuler
{
public static void Install()
{
Insert_Data ID;
String Nl=Environment.NewLine;

ID=new Insert_Data();
ID.Name="BackwardEuler";
ID.Label="<backwardeuler>...</backwardeuler>";
// Each line ends with Environment.NewLine, and the leading spaces set the indent: six for the
// element and eight for its children. Here "..." marks each value to fill in.
ID.Content+="      <backwardeuler>"+Nl;
ID.Content+="        <name>...</name>"+Nl;
ID.Content+="        <integralname>...</integralname>"+Nl;
ID.Content+="        <initialval>...</initialval>"+Nl;
ID.Content+="        <f1name>...</f1name>"+Nl;
ID.Content+="        <f2name>...</f2name>"+Nl;
ID.Content+="        <dervname>...</dervname>"+Nl;
ID.Content+="        <errorlim>...</errorlim>"+Nl;
ID.Content+="      </backwardeuler>"+Nl;
Insert_Manager.Add(ID);
}//End of function

}//End of class
}//End of namespace
/**********************************************************************/
