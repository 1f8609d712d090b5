/*
 * Registers the normaldist insert with name, mean and stddev tags. It has a five-line template and
 * a three-line wide form.
 */
using System;

namespace ModelEditor
{
	public class I_NormalDist
	{
		public static void Install()
		{
			Insert_Data Normal_Dist;
			string CRLF = Environment.NewLine;

			Normal_Dist = new Insert_Data();
			Normal_Dist.Name = "NormalDist";
			Normal_Dist.Label = "<normaldist>...</normaldist>";
			Normal_Dist.Content += "      <normaldist>" + CRLF;
			Normal_Dist.Content += "        <name>  </name>" + CRLF;
			Normal_Dist.Content += "        <mean>  </mean>" + CRLF;
			Normal_Dist.Content += "        <stddev>  </stddev>" + CRLF;
			Normal_Dist.Content += "      </normaldist>" + CRLF;
			// The wide form keeps the wrapper lines but puts the three value tags on one line.
			Normal_Dist.WideContent += "      <normaldist>" + CRLF;
			Normal_Dist.WideContent += "        <name>  </name><mean>  </mean><stddev>  </stddev>" + CRLF;
			Normal_Dist.WideContent += "      </normaldist>" + CRLF;
			Insert_Manager.Add(Normal_Dist);
		}
	}
}
