/*
 * Registers the definitions insert, then nests the block insert under its tree node by pushing
 * before I_Block installs and popping afterwards.
 */
using System;

namespace ModelEditor
{
	public class I_Definitions
	{
		public static void Install()
		{
			Insert_Data Insert;
			string CRLF = Environment.NewLine;
			
			Insert = new Insert_Data();
			Insert.Name = "Definitions";
			Insert.Label = "<definitions>...</definitions>";
			Insert.Content += "    <definitions>" + CRLF;
			Insert.Content += CRLF;
			Insert.Content += "    </definitions>" + CRLF;
			Insert_Manager.Add(Insert);

			Insert_Manager.Push();
			I_Block.Install();
			Insert_Manager.Pop();
		}
	}
}
