/*
 * Registers one insert entry. Its Content is a conditional block with blank name, test, true and
 * false tags, indented eight spaces. Label shows the short form of the tag.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_Conditional
    {
    public static void Install()
	    {
	    Insert_Data InsertData;
	    string NL;
	    NL = Environment.NewLine;

	    InsertData               = new Insert_Data();
	    InsertData.Name          = "Conditional";
	    InsertData.Label         = "<conditional>...</conditional>";
	    InsertData.Content      += "        <conditional>"+NL;
	    InsertData.Content      += "          <name>  </name>"+NL;
	    InsertData.Content      += "          <test>  </test>"+NL;
	    InsertData.Content      += "          <true>  </true>"+NL;
	    InsertData.Content      += "          <false>  </false>"+NL;
	    InsertData.Content      += "        </conditional>"+NL;

	    Insert_Manager.Add(InsertData);	    
	    }
    }
}
