/*
 * Keeps named colours as settings under the key Prefix plus the name. A colour is stored as the
 * signed ARGB integer from ToArgb and rebuilt with FromArgb. Get does no HasColor check, so the
 * cast to int needs a value that Set wrote.
 */
namespace ModelEditor
{
using Microsoft.Win32;
using System.Drawing;

public class ColorRegistry
    {
    public static string Prefix = "Color";

    public static bool HasColor(string Name)
		{
		if(RegistryManager.HasKey(Prefix+Name))
			{
			return true;
			}
		else
			{
			return false;
			}
		}

    public static void Set(string Name, Color Value)
		{
		int ColorValue = Value.ToArgb();
		RegistryManager.SetValue(Prefix+Name,ColorValue);
		}

    public static Color Get(string Name)
		{
		int ColorValue = (int)RegistryManager.GetValue(Prefix+Name);
		return Color.FromArgb(ColorValue);
		}
    }
}
