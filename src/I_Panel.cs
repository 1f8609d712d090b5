/*
 * Registers the panel template, then installs fifteen templates between Insert_Manager's Push and
 * Pop, from I_ActionButton to I_Page.
 */
using System;

namespace ModelEditor
{
	public class I_Panel
	{
		public static void Install()
		{
			Insert_Data Insert;
			string CRLF = Environment.NewLine;

			Insert = new Insert_Data();
			Insert.Name = "Panel";
			Insert.Label = "<panel>...</panel>";
			// Four lines: the opening tag, an empty name, a blank line and the closing tag,
			// indented four spaces where structure uses two and block six.
			Insert.Content += "    <panel>" + CRLF;
			Insert.Content += "      <name>  </name>" + CRLF;
			Insert.Content += CRLF;
			Insert.Content += "    </panel>" + CRLF;
			Insert_Manager.Add(Insert);

			Insert_Manager.Push();
				I_ActionButton.Install();
				I_CheckBox.Install();
				I_CheckMark.Install();
				I_GroupBox.Install();
				I_InfoButton.Install();
				I_Label.Install();
				I_ShowValue.Install();
				I_ValueBar.Install();
				I_ShowGraph.Install();
				I_ShowTable.Install();
				I_ShowFile.Install();
				I_ShowBitmapFile.Install();
				I_ShowPanelName.Install();
				I_MapListPanel.Install();
				I_Page.Install();
			Insert_Manager.Pop();
		}
	}
}
