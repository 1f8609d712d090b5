/*
 * Registers the var insert: a three-line template and a single-line wide form holding just the
 * name tag.
 */
using System;

namespace ModelEditor
{
	public class I_Var
	{
		public static void Install()
		{
			Insert_Data Var;
			string CRLF = Environment.NewLine;

			Var = new Insert_Data();
			Var.Name = "Var";
			Var.Label = "<var>...</var>";
			Var.Content += "      <var>" + CRLF;
			Var.Content += "        <name>  </name>" + CRLF;
			Var.Content += "      </var>" + CRLF;
			Var.WideContent += "      <var><name>  </name></var>" + CRLF;
			Insert_Manager.Add(Var);
		}
	}
}
