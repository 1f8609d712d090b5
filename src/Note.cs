/*
 * Auto-sized label placed at a given left/top position. The two constructors differ only in
 * whether the parent is a form or a panel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ModelEditor
{
	public class Note : Label
	// Used for make notes on panels
	{
		public Note(Form ParentArg, int LeftArg, int TopArg, string TextArg)
		{
			Parent = ParentArg;
			Text = TextArg;
			AutoSize = true;
			Location = new Point(LeftArg, TopArg);
		}
		public Note(Panel ParentArg, int LeftArg, int TopArg, string TextArg)
		{
			Parent = ParentArg;
			Text = TextArg;
			AutoSize = true;
			Location = new Point(LeftArg, TopArg);
		}
	}
}
