/*
 * Exit menu item that ends the application with Application.Exit. The static This lets TurnOn and
 * TurnOff enable or disable the latest instance.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor
{
	public class M_Exit : MenuItem
	{
		public static M_Exit This;

		public M_Exit()
		{
			This = this;
			Text = "Exit";
			Click += new EventHandler(OnClick);
		}

		private void OnClick(Object Obj, EventArgs EA)
		{
			Application.Exit();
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
