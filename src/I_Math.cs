using System;

namespace ModelEditor
{
	/// <summary>
	/// Registers the math insert. Between Push and Pop it adds four single-line child inserts under
	/// it: context, parms, dervs and wrapup.
	/// </summary>
	public class I_Math
	{
		public static void Install()
		{
			Insert_Data Math, Context, Parameters, Derivatives, Wrapup;
			string CRLF = Environment.NewLine;

			Math = new Insert_Data();
			Math.Name = "Math";
			Math.Label = "<math>...</math>";
			Math.Content += "  <math>" + CRLF;
			Math.Content += CRLF;
			Math.Content += "  </math>" + CRLF;
			Insert_Manager.Add(Math);
			// Push records the math node, which is the last node Add created, so every Add until
			// Pop attaches under math.
			Insert_Manager.Push();
				Context = new Insert_Data();
				Context.Name = "Context";
				Context.Label = "<context>...</context>";
				// The children assign Content with = rather than +=, so each one holds only its
				// single line.
				Context.Content = "    <context>  </context>" + CRLF;
				Insert_Manager.Add(Context);
				Parameters = new Insert_Data();
				Parameters.Name = "Parms";
				Parameters.Label = "<parms>...</parms>";
				Parameters.Content = "    <parms>  </parms>" + CRLF;
				Insert_Manager.Add(Parameters);
				Derivatives = new Insert_Data();
				Derivatives.Name = "Dervs";
				Derivatives.Label = "<dervs>...</dervs>";
				Derivatives.Content = "    <dervs>  </dervs>" + CRLF;
				Insert_Manager.Add(Derivatives);
				Wrapup = new Insert_Data();
				Wrapup.Name = "WrapUp";
				Wrapup.Label = "<wrapup>...</wrapup>";
				Wrapup.Content = "    <wrapup>  </wrapup>" + CRLF;
				Insert_Manager.Add(Wrapup);
			Insert_Manager.Pop();
		}
	}
}
