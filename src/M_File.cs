/*
 * Builds the File menu from its item classes. Constructing each item sets that item's static This,
 * which its static TurnOn and TurnOff use.
 */
using System.Windows.Forms;

namespace ModelEditor
{
	public class M_File : MenuItem
	{
		public static M_File This;

		public M_File()
		{
			This = this;
			Text = "File";

			MenuItems.Add(new M_New());
			MenuItems.Add(new M_Open());
			// A "-" entry adds a separator, so the menu groups new/open, saving, closing, printing
			// and exit.
			MenuItems.Add("-");
			MenuItems.Add(new M_Save());
			MenuItems.Add(new M_SaveAs());
			MenuItems.Add(new M_SaveAll());
			MenuItems.Add("-");
			MenuItems.Add(new M_Close());
			MenuItems.Add(new M_CloseAll());
			MenuItems.Add("-");
			MenuItems.Add(new M_PageSetup());
			MenuItems.Add(new M_HeaderFooter());
			MenuItems.Add(new M_PrintPreview());
			MenuItems.Add(new M_Print());
			MenuItems.Add("-");
			MenuItems.Add(new M_Exit());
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
