/*
 * Registers the docs insert and nests three child inserts under its tree node between Push and
 * Pop, which restores the previous parent afterwards.
 */
using System;

namespace ModelEditor
{
	public class I_Docs
	{
		public static void Install()
		{
			Insert_Data Insert;
			string CRLF = Environment.NewLine;
			
			Insert = new Insert_Data();
			Insert.Name = "Docs";
			Insert.Label = "<docs>...</docs>";
			Insert.Content += "  <docs>" + CRLF;
			Insert.Content += CRLF;
			Insert.Content += "  </docs>" + CRLF;
			Insert_Manager.Add(Insert);

			Insert_Manager.Push();
				I_StructureNamePanel.Install();
				I_VarDoc.Install();
				I_TopicDoc.Install();
			Insert_Manager.Pop();
		}
	}
}
