/*
 * Registers two insert snippets: a full showgraph element and a separate yvar element. The
 * showgraph entry is added first, then Insert_Manager.Push is called, the yvar entry is added, and
 * Insert_Manager.Pop ends the sequence, so the yvar Add always falls between the Push and the Pop.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class I_ShowGraph
{
public static void Install()
{
Insert_Data ID;
String Nl=Environment.NewLine;

ID=new Insert_Data();
ID.Name="ShowGraph";
ID.Label="<showgraph>...</showgraph>";
ID.Content+="      <showgraph>"+Nl;
ID.Content+="        <row>  </row>"+Nl;
ID.Content+="        <col>  </col>"+Nl;
ID.Content+="        <high>  </high>"+Nl;
ID.Content+="        <wide>  </wide>"+Nl;
ID.Content+="        <leftmargin>  </leftmargin>"+Nl;
ID.Content+="        <xaxis>"+Nl;
ID.Content+="          <name>  </name>"+Nl;
ID.Content+="          <label>  </label>"+Nl;
ID.Content+="          <scale>"+Nl;
ID.Content+="            <min>  </min>"+Nl;
ID.Content+="            <max>  </max>"+Nl;
ID.Content+="            <inc>  </inc>"+Nl;
ID.Content+="          </scale>"+Nl;
ID.Content+="        </xaxis>"+Nl;
ID.Content+="        <yaxis>"+Nl;
//insert YVar here (see below insert)
ID.Content+="          <yvar>"+Nl;
ID.Content+="            <name>  </name>"+Nl;
ID.Content+="            <label>  </label>"+Nl;
ID.Content+="            <linetype>  </linetype>"+Nl;
ID.Content+="            <linecolor>  </linecolor>"+Nl;
ID.Content+="            <symbolname>  </symbolname>"+Nl;
ID.Content+="          </yvar>"+Nl;
ID.Content+="          <scale>"+Nl;
ID.Content+="            <min>  </min>"+Nl;
ID.Content+="            <max>  </max>"+Nl;
ID.Content+="            <inc>  </inc>"+Nl;
ID.Content+="          </scale>"+Nl;
//insert more YVars here if necessary
ID.Content+="        </yaxis>"+Nl;
// Content ends up thirty lines long: sixteen through the yaxis opening tag, seven for the yvar,
// five for the y scale, and the two closing tags.
ID.Content+="      </showgraph>"+Nl;

//-----------------

ID.WideContent+="      <showgraph>"+Nl;
// The wide layout puts the four placement elements on one line and each scale on a single line, so
// the whole element takes sixteen lines.
ID.WideContent+="        <row>  </row><col>  </col><high>  </high><wide>  </wide>"+Nl;
ID.WideContent+="        <leftmargin>  </leftmargin>"+Nl;
ID.WideContent+="        <xaxis>"+Nl;
ID.WideContent+="          <name>  </name><label>  </label>"+Nl;
ID.WideContent+="          <scale><min>  </min><max>  </max><inc>  </inc>  </scale>"+Nl;
ID.WideContent+="        </xaxis>"+Nl;
ID.WideContent+="        <yaxis>"+Nl;
//insert YVar here for wide (see below)
ID.WideContent+="          <yvar>"+Nl;
ID.WideContent+="            <name>  </name><label>  </label>"+Nl;
ID.WideContent+="            <linetype>  </linetype><linecolor>  </linecolor>"+Nl;
ID.WideContent+="            <symbolname>  </symbolname>"+Nl;
ID.WideContent+="          </yvar>"+Nl;
ID.WideContent+="          <scale><min>  </min><max>  </max><inc>  </inc></scale>"+Nl;
//insert more YVars here if necessary for wide (see below)
ID.WideContent+="        </yaxis>"+Nl;
ID.WideContent+="      </showgraph>"+Nl;
Insert_Manager.Add(ID);
Insert_Manager.Push();

//-----------------

ID=new Insert_Data();
// ID now refers to a fresh Insert_Data. Both bodies are built with +=, so reusing the ShowGraph
// object here would append the yvar text onto the showgraph strings.
ID.Name="YVar";
ID.Label="<yvar>...</yvar>";
ID.Content+="          <yvar>"+Nl;
ID.Content+="            <name>  </name>"+Nl;
ID.Content+="            <label>  </label>"+Nl;
ID.Content+="            <linetype>  </linetype>"+Nl;
ID.Content+="            <linecolor>  </linecolor>"+Nl;
ID.Content+="            <symbolname>  </symbolname>"+Nl;
ID.Content+="          </yvar>"+Nl;
ID.WideContent+="          <yvar>"+Nl;
ID.WideContent+="            <name>  </name><label>  </label>"+Nl;
ID.WideContent+="            <linetype>  </linetype><linecolor>  </linecolor>"+Nl;
ID.WideContent+="            <symbolname>  </symbolname>"+Nl;
ID.WideContent+="          </yvar>"+Nl;
// Both layouts of this entry match the yvar block inside showgraph line for line.
Insert_Manager.Add(ID);
Insert_Manager.Pop();
}//End of function

}//End of class
}//End of namespace
/**********************************************************************/
