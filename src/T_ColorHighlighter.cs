/*
 * Toolbar button that refreshes the editor's color highlighting. Its Tag carries a
 * ToolBar_Delegate to Clicked, and GetBMP supplies its icon.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ModelEditor
{
	public class T_ColorHighlighter : ToolBarButton
	{
		private static T_ColorHighlighter This;

		//-----------------------------------
		//  Constructor
		//-----------------------------------
		public T_ColorHighlighter(int Index)
		{
			This = this;
			ImageIndex = Index;
			ToolTipText = "Refresh Color Highlighter";
			// The delegate stored in Tag points at this instance's Clicked method.
			Tag = new ToolBar_Delegate(Clicked);
			Enabled = true;
		}

		public Bitmap GetBMP()
		// Make a bitmap with transparent background
		// Used for toolbar icons
		{
			Bitmap BMP = ResourceManager.GetBitmap("ColorHighlighter");
			// The top-left pixel's color is treated as the background, and every pixel of that
			// color becomes transparent.
			Color ColorBack = BMP.GetPixel(0,0);
			BMP.MakeTransparent(ColorBack);
			return BMP;
		}

		//-----------------------------------
		//  Public Methods
		//-----------------------------------
		public void Clicked()
		{
			EditManager.RefreshColorHighlighter();
		}
		public static void TurnOn()
		{
			This.Enabled = true;
		}
		public static void TurnOff()
		{
			This.Enabled = false;
		}
	}
}
