/*
 * Registers a single-line displayfirst template, its tags indented six spaces around a blank gap.
 */
using System;

namespace ModelEditor
{
	/// <summary>
	/// Names the panel shown first.
	/// </summary>
	public class I_DisplayFirst
	{
		public static void Install()
		{
			Insert_Data Insert;
			string CRLF = Environment.NewLine;

			Insert = new Insert_Data();
			Insert.Name = "DisplayFirst";
			Insert.Label = "<displayfirst>...</displayfirst>";
			// Assigned with = where the other templates build Content with +=, since this one is a
			// single line.
			Insert.Content = "      <displayfirst>  </displayfirst>" + CRLF;
			Insert_Manager.Add(Insert);
		}
	}
}
