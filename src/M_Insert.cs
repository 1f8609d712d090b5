using System;
using System.Windows.Forms;

namespace ModelEditor
{
	/// <summary>
	/// Inserts the template of the node selected in the insert tree, as a double-click on it does.
	/// </summary>
	public class M_Insert : MenuItem
	{
		public static M_Insert This;

		public M_Insert()
		{
			This = this;
			Text = "Insert";
			Click += new EventHandler(OnClick);
		}

		private void OnClick(Object Obj, EventArgs EA)
		{
			PanelLeft.InsertSelected();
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
