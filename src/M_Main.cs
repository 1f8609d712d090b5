/*
 * Main menu bar that creates the seven top-level menus in display order and keeps the latest
 * instance in This.
 */
using System.Windows.Forms;

namespace ModelEditor
{
	public class M_Main : MainMenu
	{
		public static M_Main This;

		public M_Main()
		{
			This = this;

			MenuItems.Add(new M_File());
			MenuItems.Add(new M_Edit());
			MenuItems.Add(new M_Search());
			MenuItems.Add(new M_Insert());
			MenuItems.Add(new M_Run());
			MenuItems.Add(new M_Options());
			MenuItems.Add(new M_Help());
		}
	}
}
