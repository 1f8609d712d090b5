/*
 * Registers the control insert entry, then six entries added between Insert_Manager.Push and Pop:
 * gofor, goto, gobar, initialx, scramble and settlingtime. Each entry pairs a Name, a Label
 * showing the tag and the Content to insert. Content is built with Environment.NewLine and
 * indented two spaces deeper for the inner tags.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_Control
    {
    public static void Install()
	    {
	    Insert_Data InsertData;
	    string NL;
	    NL = Environment.NewLine;

	    InsertData = new Insert_Data();
	    InsertData.Name = "Control";
	    InsertData.Label = "<control>...</control>";
	    InsertData.Content += "  <control>"+NL;
	    // The bare NL leaves an empty line between the opening and closing control tags.
	    InsertData.Content += NL;	    
	    InsertData.Content += "  </control>"+NL;
	    Insert_Manager.Add(InsertData);
	    // Push comes right after the control entry, so the six entries added before Pop follow it.
	    // Their four-space indent is one step inside control's two spaces. This Push is matched by
	    // the single Pop at the end.
	    Insert_Manager.Push();

	    InsertData = new Insert_Data();
	    InsertData.Name = "GoFor";
	    InsertData.Label = "<gofor>...</gofor>";
	    InsertData.Content += "    <gofor>"+NL;
	    InsertData.Content += "      <solutionint>  </solutionint>"+NL;
	    InsertData.Content += "      <displayint>  </displayint>"+NL;	    
	    InsertData.Content += "      <menuitem>  </menuitem>"+NL;
	    InsertData.Content += "    </gofor>"+NL;
	    Insert_Manager.Add(InsertData);

	    InsertData = new Insert_Data();
	    InsertData.Name = "GoTo";
	    InsertData.Label = "<goto>...</goto>";
	    InsertData.Content += "    <goto>"+NL;
	    InsertData.Content += "      <solutionint>  </solutionint>"+NL;
	    InsertData.Content += "      <displayint>  </displayint>"+NL;	    
	    InsertData.Content += "      <menuitem>  </menuitem>"+NL;
	    InsertData.Content += "    </goto>"+NL;	    
	    Insert_Manager.Add(InsertData);    

	    InsertData = new Insert_Data();
	    InsertData.Name = "GoBar";
	    InsertData.Label = "<gobar/>";
	    // One-line entries assign Content with = where others use +=. Both give the same text on a
	    // new Insert_Data, because string concatenation treats null as empty.
	    InsertData.Content = "    <gobar/>"+NL;	    
	    Insert_Manager.Add(InsertData);

	    InsertData = new Insert_Data();
	    InsertData.Name = "InitialX";
	    InsertData.Label = "<initialx>...</initialx>";
	    InsertData.Content = "    <initialx>  </initialx>"+NL;   
	    Insert_Manager.Add(InsertData);

	    InsertData = new Insert_Data();
	    InsertData.Name = "Scramble";
	    InsertData.Label = "<scramble/>";
	    InsertData.Content = "    <scramble/>"+NL;   
	    Insert_Manager.Add(InsertData);

	    InsertData = new Insert_Data();
	    InsertData.Name = "SettlingTime";
	    InsertData.Label = "<settlingtime>...</settlingtime>";
	    InsertData.Content = "    <settlingtime>  </settlingtime>"+NL;   
	    Insert_Manager.Add(InsertData);

	    Insert_Manager.Pop();
	    }
    }
}
