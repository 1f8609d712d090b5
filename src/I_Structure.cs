/*
 * Registers the structure template, then installs thirteen templates between Insert_Manager's Push
 * and Pop, from I_Parm to I_Definitions.
 */
using System;

namespace ModelEditor
{
	public class I_Structure
	{
		public static void Install()
		{
			Insert_Data Insert;
			string CRLF = Environment.NewLine;

			Insert = new Insert_Data();
			Insert.Name = "Structure";
			Insert.Label = "<structure>...</structure>";
			// Indented two spaces, less than panel's four and block's six, with an empty name and
			// a blank line before the closing tag.
			Insert.Content += "  <structure>" + CRLF;
			Insert.Content += "    <name>  </name>" + CRLF;
			Insert.Content += CRLF;
			Insert.Content += "  </structure>" + CRLF;
			Insert_Manager.Add(Insert);

			Insert_Manager.Push();
				I_Parm.Install();
				I_Constant.Install();
				I_Var.Install();
				I_TimerVar.Install();
				I_DiffEq.Install();
				I_StableDiffEq.Install();
				I_BackwardEuler.Install();
				I_Delay.Install();
				I_StableDelay.Install();
				I_ImplicitEq.Install();
				I_Curve.Install();
				I_NormalDist.Install();
				I_Definitions.Install();
			Insert_Manager.Pop();
		}
	}
}
