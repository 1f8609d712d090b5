/*
 * Registers the if insert: a test line plus true and false sections. Each section gets a blank
 * CRLF line as an empty row for its branch body.
 */
using System;

namespace ModelEditor
{
	public class I_If
	{
		public static void Install()
		{
			Insert_Data Insert;
			string CRLF = Environment.NewLine;
			
			Insert = new Insert_Data();
			Insert.Name = "If";
			Insert.Label = "<if>...</if>";
			Insert.Content += "        <if>" + CRLF;
			Insert.Content += "          <test>  </test>" + CRLF;
			Insert.Content += "          <true>" + CRLF;
			Insert.Content += CRLF;
			Insert.Content += "          </true>" + CRLF;
			Insert.Content += "          <false>" + CRLF;
			Insert.Content += CRLF;
			Insert.Content += "          </false>" + CRLF;
			Insert.Content += "        </if>" + CRLF;
			Insert_Manager.Add(Insert);
		}
	}
}
