/*
 * Registers the showtable insert entry and a nested chain of entries under it: column, then the
 * cells emptycell, textcell and valuecell, then the format block. Three Push calls follow
 * showtable, column and valuecell, and the three Pops at the end match them. Indents grow with
 * each level: six spaces for showtable, eight for column, ten for cells and twelve for format.
 * Entries with several child tags also carry WideContent, the same block with sibling child tags
 * on one line instead of one per line.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_ShowTable
    {
    public static void Install()
	    {
	    Insert_Data InsertData;
	    string NL;
	    NL = Environment.NewLine;

	    InsertData = new Insert_Data();
	    InsertData.Name = "ShowTable";
	    InsertData.Label = "<showtable>...</showtable>";
	    InsertData.Content += "      <showtable>"+NL;
	    InsertData.Content += "        <row>  </row>"+NL;
	    InsertData.Content += "        <col>  </col>"+NL;
	    // The bare NL leaves an empty line between the row and col tags and the closing showtable
	    // tag, in both layouts.
	    InsertData.Content += NL;
	    InsertData.Content += "      </showtable>"+NL;
	    InsertData.WideContent += "      <showtable>"+NL;
	    InsertData.WideContent += "        <row>  </row><col>  </col>"+NL;
	    InsertData.WideContent += NL;
	    InsertData.WideContent += "      </showtable>"+NL;
	    Insert_Manager.Add(InsertData);
	    // This Push follows showtable, so column and the entries after it, up to the Pops, come
	    // under showtable.
	    Insert_Manager.Push();

	    InsertData               = new Insert_Data();
	    InsertData.Name          = "Column";
	    InsertData.Label         = "<column>...</column>";
	    InsertData.Content      += "        <column>"+NL;
	    InsertData.Content      += "          <indent>  </indent>"+NL;
	    InsertData.Content      += "          <fieldwidth>  </fieldwidth>"+NL;
	    InsertData.Content      += "          <justify>  </justify>"+NL;
	    InsertData.Content      += NL;
	    InsertData.Content      += "        </column>"+NL;
	    InsertData.WideContent  += "        <column>"+NL;
	    // The wide form puts indent, fieldwidth and justify on one line, where Content uses three
	    // lines.
	    InsertData.WideContent  += "          <indent>  </indent><fieldwidth>  </fieldwidth><justify>  </justify>"+NL;
	    InsertData.WideContent  += NL;
	    InsertData.WideContent  += "        </column>"+NL;
	    Insert_Manager.Add(InsertData);
	    // This Push follows column, so the three cell entries come under column at ten spaces.
	    Insert_Manager.Push();

	    InsertData               = new Insert_Data();
	    InsertData.Name          = "EmptyCell";
	    InsertData.Label         = "<emptycell/>";
	    // EmptyCell and TextCell are given no WideContent here, as each is already a single line.
	    InsertData.Content      += "          <emptycell/>"+NL;
	    Insert_Manager.Add(InsertData);


	    InsertData               = new Insert_Data();
	    InsertData.Name          = "TextCell";
	    InsertData.Label         = "<textcell>...</textcell>";
	    InsertData.Content      += "          <textcell>  </textcell>"+NL;
	    Insert_Manager.Add(InsertData);

	    InsertData               = new Insert_Data();
	    InsertData.Name          = "ValueCell";
	    InsertData.Label         = "<valuecell>...</valuecell>";
	    InsertData.Content      += "          <valuecell>"+NL;
	    InsertData.Content      += "            <name>  </name>"+NL;
	    InsertData.Content      += "            <format>"+NL;
	    InsertData.Content      += "              <decimal>  </decimal>"+NL;
	    InsertData.Content      += "            </format>"+NL;
	    InsertData.Content      += "          </valuecell>"+NL;
	    InsertData.WideContent  += "          <valuecell>"+NL;
	    InsertData.WideContent  += "            <name>  </name>"+NL;
	    // The wide form folds format and its decimal tag onto one line but keeps name on its own
	    // line.
	    InsertData.WideContent  += "            <format><decimal>  </decimal></format>"+NL;
	    InsertData.WideContent  += "          </valuecell>"+NL;
	    Insert_Manager.Add(InsertData);
	    // This Push follows valuecell, so TableFormat comes under it at twelve spaces, the same
	    // depth as the format tag inside valuecell.
	    Insert_Manager.Push();

	    InsertData               = new Insert_Data();
	    InsertData.Name          = "TableFormat";
	    InsertData.Label         = "<format>...</format>";
	    // Lists every format option tag at once: none, integer, decimal, list, timer, timestamp,
	    // boolean, fieldwidth and justify.
	    InsertData.Content      += "            <format>"+NL;
	    InsertData.Content      += "              <none/>"+NL;
	    InsertData.Content      += "              <integer/>"+NL;
	    InsertData.Content      += "              <decimal>  </decimal>"+NL;
	    InsertData.Content      += "              <list>  </list>"+NL;
	    InsertData.Content      += "              <timer/>"+NL;
	    InsertData.Content      += "              <timestamp/>"+NL;
	    InsertData.Content      += "              <boolean/>"+NL;
	    InsertData.Content      += "              <fieldwidth>  </fieldwidth>"+NL;
	    InsertData.Content      += "              <justify>  </justify>"+NL;
	    InsertData.Content      += "            </format>"+NL;
	    Insert_Manager.Add(InsertData);

	    // These three Pops match the three Pushes, one for each of valuecell, column and
	    // showtable.
	    Insert_Manager.Pop();
	    Insert_Manager.Pop();
	    Insert_Manager.Pop();
        }
    }
}
