namespace ModelEditor
{
using System.Drawing;

/// <summary>
/// The fonts in use: the one saved in FontRegistry, else the window's basic font.
/// </summary>
public class FontManager
    {
    public static Font GetEditing()
		{
		if(FontRegistry.HasEditing())
			{
			return FontRegistry.GetEditing();
			}
		return MainWindow.BasicFont;
		}

    public static Font GetPrinting()
		{
		if(FontRegistry.HasPrinting())
			{
			return FontRegistry.GetPrinting();
			}
		return MainWindow.BasicFont;
		}
    }
}
