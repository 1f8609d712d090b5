/*
 * Registers the showbitmapfile insert with row, col and name tags. The standard template puts each
 * tag on its own line.
 */
using System;

namespace ModelEditor
{
	public class I_ShowBitmapFile
	{
		public static void Install()
		{
			Insert_Data ShowBitmapFile;
			string CRLF = Environment.NewLine;

			ShowBitmapFile = new Insert_Data();
			ShowBitmapFile.Name = "ShowBitmapFile";
			ShowBitmapFile.Label = "<showbitmapfile>...</showbitmapfile>";
			ShowBitmapFile.Content += "      <showbitmapfile>" + CRLF;
			ShowBitmapFile.Content += "        <row>  </row>" + CRLF;
			ShowBitmapFile.Content += "        <col>  </col>" + CRLF;
			ShowBitmapFile.Content += "        <name>  </name>" + CRLF;
			ShowBitmapFile.Content += "      </showbitmapfile>" + CRLF;
			// The wide form puts row and col on one line and keeps name on its own line, so it is
			// four lines instead of five.
			ShowBitmapFile.WideContent += "      <showbitmapfile>" + CRLF;
			ShowBitmapFile.WideContent += "        <row>  </row><col>  </col>" + CRLF;
			ShowBitmapFile.WideContent += "        <name>  </name>" + CRLF;
			ShowBitmapFile.WideContent += "      </showbitmapfile>" + CRLF;
			Insert_Manager.Add(ShowBitmapFile);
		}
	}
}
