/*
 * Registers the timervar insert with name, val and state tags. It has a five-line template and a
 * three-line wide form.
 */
using System;

namespace ModelEditor
{
	public class I_TimerVar
	{
		public static void Install()
		{
			Insert_Data TimerVar;
			string CRLF = Environment.NewLine;

			TimerVar = new Insert_Data();
			TimerVar.Name = "TimerVar";
			TimerVar.Label = "<timervar>...</timervar>";
			TimerVar.Content += "      <timervar>" + CRLF;
			TimerVar.Content += "        <name>  </name>" + CRLF;
			TimerVar.Content += "        <val>  </val>" + CRLF;
			TimerVar.Content += "        <state>  </state>" + CRLF;
			TimerVar.Content += "      </timervar>" + CRLF;
			// The wide form keeps the timervar wrapper lines and puts all three tags on the middle
			// line.
			TimerVar.WideContent += "      <timervar>" + CRLF;
			TimerVar.WideContent += "        <name>  </name><val>  </val><state>  </state>" + CRLF;
			TimerVar.WideContent += "      </timervar>" + CRLF;
			Insert_Manager.Add(TimerVar);
		}
	}
}
