/*
 * A 40-pixel strip docked to the bottom of a form, holding an OK button whose DialogResult is OK.
 */
using System.Windows.Forms;

namespace ModelEditor
{
	public class OKButton : Panel
	{
		//-----------------------------------
		//  Constructor
		//-----------------------------------
		public OKButton(Form ParentArg)
		{
			Parent = ParentArg;
			// The width of 0 is overridden because bottom docking stretches the panel to the
			// form's width; only the 40-pixel height takes effect.
			Size = new System.Drawing.Size(0, 40);
			Dock = DockStyle.Bottom;

			Button Button = new Button();
				Button.Parent = this;
				Button.Text = "OK";
				Button.Size = new System.Drawing.Size(70, 22);
				Button.Location = new System.Drawing.Point(50, 10);
			Button.DialogResult = DialogResult.OK;
		}
	}
}
