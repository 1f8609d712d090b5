/*
 * Registers the block template with the insert manager, then the templates that go inside a block.
 */
using System;

namespace ModelEditor
{
	public class I_Block
	{
		public static void Install()
		{
			Insert_Data Insert;
			string CRLF = Environment.NewLine;

			Insert = new Insert_Data();
			Insert.Name = "Block";
			Insert.Label = "<block>...</block>";
			Insert.Content += "      <block>" + CRLF;
			Insert.Content += "        <name>  </name>" + CRLF;
			Insert.Content += CRLF;
			Insert.Content += "      </block>" + CRLF;
			Insert_Manager.Add(Insert);

			// Block is added before this Push, and the nine installs that follow run between it
			// and the matching Pop below.
			Insert_Manager.Push();
				I_Def.Install();
				I_Copy.Install();
				I_If.Install();
				I_Conditional.Install();
				I_Case.Install();
				I_ExitBlock.Install();
				I_ImplicitMath.Install();
				I_OnJustChanged.Install();
				I_OnTimedOut.Install();
			Insert_Manager.Pop();
		}
	}
}
