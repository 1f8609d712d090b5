/*
 * Registers one insert entry for the self-closing exitblock tag, indented eight spaces and ending
 * in a newline.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_ExitBlock
    {
    public static void Install()
	    {
	    Insert_Data InsertData;
	    string NL;
	    NL = Environment.NewLine;

	    InsertData               = new Insert_Data();
	    InsertData.Name          = "ExitBlock";
	    InsertData.Label         = "<exitblock/>";
	    InsertData.Content      += "        <exitblock/>"+NL;

	    Insert_Manager.Add(InsertData);	    
	    }
    }
}
