/*
 * Registers a four-line vardoc template with empty name and content tags, indented four spaces;
 * nothing is pushed under it.
 */
using System;

namespace ModelEditor
{
	/// <summary>
	/// Documents one variable by name; shaped like topicdoc.
	/// </summary>
	public class I_VarDoc
	{
		public static void Install()
		{
			Insert_Data Insert;
			string CRLF = Environment.NewLine;

			Insert = new Insert_Data();
			Insert.Name = "VarDoc";
			Insert.Label = "<vardoc>...</vardoc>";
			Insert.Content += "    <vardoc>" + CRLF;
			Insert.Content += "      <name>  </name>" + CRLF;
			Insert.Content += "      <content>  </content>" + CRLF;
			Insert.Content += "    </vardoc>" + CRLF;
			Insert_Manager.Add(Insert);
		}
	}
}
