/*
 * Saves and restores two fonts, one for editing and one for printing, each under its own key
 * prefix. Each font is three settings: family name, size in points and style. Set stores size and
 * style as text, and Get parses them back with Convert.ToSingle and Enum.Parse to build a new
 * Font. The Has methods check only the family-name key, so Get assumes all three keys were written
 * together.
 */
namespace ModelEditor
{
using System;
using Microsoft.Win32;
using System.Drawing;

public class FontRegistry
    {
    private static string Editing = "Font_Editing_";
    private static string Printing = "Font_Printing_";

    public static bool HasEditing()
		{
		if(RegistryManager.HasKey(Editing+"FontFamilyName"))
			{
			return true;
			}
		else
			{
			return false;
			}
		}

    public static bool HasPrinting()
		{
		if(RegistryManager.HasKey(Printing+"FontFamilyName"))
			{
			return true;
			}
		else
			{
			return false;
			}
		}




    public static void SetEditing(Font FontArg)
		{
		Set(Editing,FontArg);
		}

    public static Font GetEditing()
		{
		return Get(Editing);
		}




    public static void SetPrinting(Font FontArg)
		{
		Set(Printing,FontArg);
		}

    public static Font GetPrinting()
		{
		return Get(Printing);
		}




    private static void Set(string Prefix, Font FontArg)
		{
		string FontFamilyName       = FontArg.FontFamily.Name;
		RegistryManager.SetValue(Prefix+"FontFamilyName",FontFamilyName);

		float FontSize              = FontArg.SizeInPoints;
		RegistryManager.SetValue(Prefix+"SizeInPoints",FontSize.ToString());

		FontStyle Style             = FontArg.Style;
		RegistryManager.SetValue(Prefix+"Style",Style.ToString() );
		}


    private static Font Get(string Prefix)
		{
		string FontFamilyName = (string)RegistryManager.GetValue(Prefix+"FontFamilyName");
		string FontSizeBuffer = (string)RegistryManager.GetValue(Prefix+"SizeInPoints");
		float  FontSize = Convert.ToSingle(FontSizeBuffer);
		// Combined flags are stored as text like "Bold, Italic", which Enum.Parse turns back into
		// the same flag set.
		FontStyle Style = (FontStyle)Enum.Parse(typeof(FontStyle),(string)RegistryManager.GetValue(Prefix+"Style"));

		Font FontData   = new Font(FontFamilyName,FontSize,Style);
		return FontData;
		}

    }
}
