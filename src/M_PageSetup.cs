/*
 * Page Setup menu item that delegates to Print_Manager.PageSetup. The static This lets TurnOn and
 * TurnOff toggle the latest instance.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor
{
	public class M_PageSetup : MenuItem
	{
		public static M_PageSetup This;

		public M_PageSetup()
		{
			This = this;
			Text = "Page Setup";
			Click += new EventHandler(OnClick);
		}

		private void OnClick(Object Obj, EventArgs EA)
		{
			Print_Manager.PageSetup();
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
