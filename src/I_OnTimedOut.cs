/*
 * Registers the ontimedout insert under the Name OpenOnTimedOut. That Name is the tree node's Tag
 * and the key Select matches, while the label shows the ontimedout tag.
 */
using System;

namespace ModelEditor
{
	public class I_OnTimedOut
	{
		public static void Install()
		{
			Insert_Data Insert;
			string CRLF = Environment.NewLine;
			
			Insert = new Insert_Data();
			Insert.Name = "OpenOnTimedOut";
			Insert.Label = "<ontimedout>...</ontimedout>";
			Insert.Content += "        <ontimedout>" + CRLF;
			Insert.Content += "          <name>  </name>" + CRLF;
			Insert.Content += CRLF;
			Insert.Content += "        </ontimedout>" + CRLF;
			Insert_Manager.Add(Insert);
		}
	}
}
