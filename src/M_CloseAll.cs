/*
 * Close All menu item that hands off to IO_CloseAll. The static This refers to the latest
 * instance, so TurnOn and TurnOff need one constructed first.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor
{
	public class M_CloseAll : MenuItem
	{
		public static M_CloseAll This;

		public M_CloseAll()
		{
			This = this;
			Text = "Close All";
			Click += new EventHandler(OnClick);
		}

		private void OnClick(Object Obj, EventArgs EA)
		{
			IO_CloseAll.CloseAll();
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
