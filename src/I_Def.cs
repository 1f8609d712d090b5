/*
 * Registers the def insert under the current tree parent, with a four-line template and a
 * three-line wide form.
 */
using System;

namespace ModelEditor
{
	public class I_Def
	{
		public static void Install()
		{
			Insert_Data Def;
			string CRLF = Environment.NewLine;

			Def = new Insert_Data();
			Def.Name = "Def";
			Def.Label = "<def>...</def>";
			Def.Content += "        <def>" + CRLF;
			Def.Content += "          <name>...</name>" + CRLF;
			Def.Content += "          <val>...</val>" + CRLF;
			Def.Content += "        </def>" + CRLF;
			// The wide form keeps the def opening and closing lines but puts name and val on one
			// shared line.
			Def.WideContent += "        <def>" + CRLF;
			Def.WideContent += "          <name>...</name><val>...</val>" + CRLF;
			Def.WideContent += "        </def>" + CRLF;
			Insert_Manager.Add(Def);
		}
	}
}
