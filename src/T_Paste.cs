/*
 * Toolbar button whose Tag holds a ToolBar_Delegate that calls EditManager.Paste. GetBMP makes the
 * bitmap's top-left pixel colour transparent. The static This keeps the last instance built, so
 * TurnOn and TurnOff need the constructor to have run first.
 */
namespace ModelEditor
{
using System;
using System.Drawing;
using System.Windows.Forms;

public class T_Paste : ToolBarButton
    {
    private static T_Paste This;

    public T_Paste(int Index)
	    {
	    This = this;

	    this.ImageIndex = Index;
	    this.ToolTipText = "Paste";
	    this.Tag = new ToolBar_Delegate(Clicked);
	    this.Enabled = true;
	    }

    public Bitmap GetBMP()
	    {
	    Bitmap BMP = ResourceManager.GetBitmap("Paste");
	    Color Back = BMP.GetPixel(0,0);
	    BMP.MakeTransparent(Back);
	    return BMP;
	    }

    public void Clicked()
	    {
	    EditManager.Paste();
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
