using System.Windows.Forms;

namespace ModelEditor
{
	/// <summary>
	/// Builds the Edit menu; the order of Adds is the order shown, with dashes as separators.
	/// </summary>
	public class M_Edit : MenuItem
	{
		public static M_Edit This;

		public M_Edit()
		{
			This = this;
			Text = "Edit";

			MenuItems.Add(new M_Cut());
			MenuItems.Add(new M_Copy());
			MenuItems.Add(new M_Paste());
			MenuItems.Add("-");
			MenuItems.Add(new M_SelectAll());
			MenuItems.Add("-");
			MenuItems.Add(new M_Clipboard());
		}
	}
}
