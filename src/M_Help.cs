/*
 * The Help menu, holding only the About item.
 */
using System.Windows.Forms;

namespace ModelEditor
{
	public class M_Help : MenuItem
	{
		public static M_Help This;

		public M_Help()
		{
			This = this;
			Text = "Help";

			MenuItems.Add(new M_About());
		}
	}
}
