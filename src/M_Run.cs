/*
 * Run menu item that calls RunManager.Run on click. The static This lets TurnOn and TurnOff toggle
 * the latest instance.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor
{
	public class M_Run : MenuItem
	{
		public static M_Run This;

		public M_Run()
		{
			This = this;
			Text = "Run";
			Click += new EventHandler(OnClick);
		}

		private void OnClick(Object Obj, EventArgs EA)
		{
			RunManager.Run();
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
