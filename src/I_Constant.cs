/*
 * Registers the constant insert under the current tree parent, with a four-line template and a
 * one-line WideContent form that Select uses when wide insert format is on.
 */
using System;

namespace ModelEditor
{
	public class I_Constant
	{
		public static void Install()
		{
			Insert_Data Constant;
			String CRLF = Environment.NewLine;

			Constant = new Insert_Data();
			Constant.Name = "Constant";
			Constant.Label = "<constant>...</constant>";
			Constant.Content += "      <constant>" + CRLF;
			Constant.Content += "        <name>  </name>" + CRLF;
			Constant.Content += "        <val>  </val>" + CRLF;
			Constant.Content += "      </constant>" + CRLF;
			Constant.WideContent += "      <constant><name>  </name><val>  </val></constant>" + CRLF;
			Insert_Manager.Add(Constant);
		}
	}
}
