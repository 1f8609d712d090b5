/*
 * Registers the maplist insert: a name tag and a single map line that pairs val with img. No
 * WideContent is assigned.
 */
using System;

namespace ModelEditor
{
	public class I_MapList
	{
		public static void Install()
		{
			Insert_Data Map;
			string CRLF = Environment.NewLine;

			Map = new Insert_Data();
			Map.Name = "MapList";
			Map.Label = "<maplist>...</maplist>";
			Map.Content += "        <maplist>" + CRLF;
			Map.Content += "          <name>  </name>" + CRLF;
			Map.Content += "          <map><val>  </val><img>  </img></map>" + CRLF;
			Map.Content += "        </maplist>" + CRLF;
			Insert_Manager.Add(Map);
		}
	}
}
