/*
 * Registers the stabledelay insert: a template with eight tags between the element's open and
 * close lines. It covers output, initial value, input, rate constant, derivative, error limit and
 * dx maximum names.
 */
using System;

namespace ModelEditor
{
	public class I_StableDelay
	{
		public static void Install()
		{
			Insert_Data StableDelay;
			string CRLF = Environment.NewLine;

			// No WideContent is assigned, so this insert defines only the multi-line form.
			StableDelay = new Insert_Data();
			StableDelay.Name = "StableDelay";
			StableDelay.Label = "<stabledelay>...</stabledelay>";
			StableDelay.Content += "      <stabledelay>" + CRLF;
			StableDelay.Content += "        <name>  </name>" + CRLF;
			StableDelay.Content += "        <outputname>  </outputname>" + CRLF;
			StableDelay.Content += "        <initialval>  </initialval>" + CRLF;
			StableDelay.Content += "        <inputname>  </inputname>" + CRLF;
			StableDelay.Content += "        <rateconstname>  </rateconstname>" + CRLF;
			StableDelay.Content += "        <dervname>  </dervname>" + CRLF;
			StableDelay.Content += "        <errorlim>  </errorlim>" + CRLF;
			StableDelay.Content += "        <dxmaxname>  </dxmaxname>" + CRLF;
			StableDelay.Content += "      </stabledelay>" + CRLF;
			Insert_Manager.Add(StableDelay);
		}
	}
}
