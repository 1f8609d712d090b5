using System;
using System.Windows.Forms;

namespace ModelEditor
{
	public class M_Options : MenuItem
	{
		public static M_Options This;

		public M_Options()
		{
			This = this;
			Text = "Options";
			Click += new EventHandler(OnClick);
		}

		private void OnClick(Object Obj, EventArgs EA)
		{
			// Every page saves its settings as they change, so the result is not read.
			Options_Dialog Dlg = new Options_Dialog();
			Dlg.ShowDialog();
		}

		public static void TurnOn()
		{
			This.Enabled = true;
			return;
		}

		public static void TurnOff()
		{
			This.Enabled = false;
			return;
		}
	}
}
