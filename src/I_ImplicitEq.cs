/*
 * Registers the impliciteq insert, a template with name, start, initial value, end, error limit
 * and search range tags.
 */
using System;

namespace ModelEditor
{
	public class I_ImplicitEq
	{
		public static void Install()
		{
			Insert_Data Insert;
			string CRLF = Environment.NewLine;
			
			Insert = new Insert_Data();
			Insert.Name = "ImplicitEq";
			Insert.Label = "<impliciteq>...</impliciteq>";
			Insert.Content += "      <impliciteq>" + CRLF;
			Insert.Content += "        <name>...</name>" + CRLF;
			Insert.Content += "        <startname>...</startname>" + CRLF;
			Insert.Content += "        <initialval>...</initialval>" + CRLF;
			Insert.Content += "        <endname>...</endname>" + CRLF;
			Insert.Content += "        <errorlim>...</errorlim>" + CRLF;
			Insert.Content += "        <searchmin>...</searchmin>" + CRLF;
			Insert.Content += "        <searchmax>...</searchmax>" + CRLF;
			Insert.Content += "      </impliciteq>" + CRLF;
			// A blank line separates the element from the two search-name tags, which are inserted
			// commented out and outside the closing impliciteq tag.
			Insert.Content += CRLF;
			Insert.Content += "      <!--<searchminname>...</searchminname>-->" + CRLF;
			Insert.Content += "      <!--<searchmaxname>...</searchmaxname>-->" + CRLF;
			Insert_Manager.Add(Insert);
		}
	}
}
