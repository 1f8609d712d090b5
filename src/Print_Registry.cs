/*
 * Stores print settings under their own keys: four page margins, landscape mode, and the four
 * header and footer texts. Numbers and booleans are stored as text and parsed back with Convert,
 * while header and footer texts are stored as given. Each getter returns a fixed default when its
 * key is missing: 100 on every margin, portrait, and empty text.
 */
namespace ModelEditor
{
using System;
using Microsoft.Win32;
using System.Drawing.Printing;

public class Print_Registry
    {
    private static string MarginsLeftKey   = "Print_Margins_Left";
    private static string MarginsTopKey    = "Print_Margins_Top";
    private static string MarginsRightKey  = "Print_Margins_Right";
    private static string MarginsBottomKey = "Print_Margins_Bottom";
    public static void SetMargins(Margins MarginsArg)
		{
		RegistryManager.SetValue(MarginsLeftKey,  MarginsArg.Left.ToString() );
		RegistryManager.SetValue(MarginsTopKey,   MarginsArg.Top.ToString() );
		RegistryManager.SetValue(MarginsRightKey, MarginsArg.Right.ToString() );
		RegistryManager.SetValue(MarginsBottomKey,MarginsArg.Bottom.ToString() );
		}

    public static Margins GetMargins()
		{
		// Only the left key is checked; the other three are read as if SetMargins wrote all four
		// together.
		if(RegistryManager.HasKey(MarginsLeftKey))
			{
			// Convert.ToInt32 throws FormatException if the stored text is not a whole number.
			int Left   = Convert.ToInt32(RegistryManager.GetValue(MarginsLeftKey));
			int Top    = Convert.ToInt32(RegistryManager.GetValue(MarginsTopKey));
			int Right  = Convert.ToInt32(RegistryManager.GetValue(MarginsRightKey));
			int Bottom = Convert.ToInt32(RegistryManager.GetValue(MarginsBottomKey));

			// The Margins constructor takes left, right, top, bottom, unlike the left, top, right,
			// bottom order of the reads. For example, stored values 50, 60, 70, 80 give Left 50,
			// Top 60, Right 70, Bottom 80.
			return new Margins(Left,Right,Top,Bottom);
			}

		// Margins are measured in hundredths of an inch, so the default is one inch on each side.
		return new Margins(100,100,100,100);
		}





    private static string LandscapeKey     = "Print_Landscape";
    public static void SetLandscape(bool State)
		{
		RegistryManager.SetValue(LandscapeKey,State.ToString());
		}

    public static bool GetLandscape()
		{
		if(RegistryManager.HasKey(LandscapeKey))
			{
			string Buffer = (string)RegistryManager.GetValue(LandscapeKey);

			return Convert.ToBoolean(Buffer);
			}
		else
			{
			return false;
			}
		}





    private static string HeaderFooter_TopLeft_Key     = "Print_HeaderFooter_TopLeft";
    private static string HeaderFooter_TopRight_Key    = "Print_HeaderFooter_TopRight";
    private static string HeaderFooter_BottomLeft_Key  = "Print_HeaderFooter_BottomLeft";
    private static string HeaderFooter_BottomRight_Key = "Print_HeaderFooter_BottomRight";

    public static void Set_TopLeft(string Text)
		{
		RegistryManager.SetValue(HeaderFooter_TopLeft_Key,Text);
		}

    public static string Get_TopLeft()
		{
		if(RegistryManager.HasKey(HeaderFooter_TopLeft_Key))
			{
			return (string)RegistryManager.GetValue(HeaderFooter_TopLeft_Key);
			}

		return "";
		}



    public static void Set_TopRight(string Text)
		{
		RegistryManager.SetValue(HeaderFooter_TopRight_Key,Text);
		}

    public static string Get_TopRight()
		{
		if(RegistryManager.HasKey(HeaderFooter_TopRight_Key))
			{
			return (string)RegistryManager.GetValue(HeaderFooter_TopRight_Key);
			}

		return "";
		}



    public static void Set_BottomLeft(string Text)
		{
		RegistryManager.SetValue(HeaderFooter_BottomLeft_Key,Text);
		}

    public static string Get_BottomLeft()
		{
		if(RegistryManager.HasKey(HeaderFooter_BottomLeft_Key))
			{
			return (string)RegistryManager.GetValue(HeaderFooter_BottomLeft_Key);
			}

		return "";
		}



    public static void Set_BottomRight(string Text)
		{
		RegistryManager.SetValue(HeaderFooter_BottomRight_Key,Text);
		}

    public static string Get_BottomRight()
		{
		if(RegistryManager.HasKey(HeaderFooter_BottomRight_Key))
			{
			return (string)RegistryManager.GetValue(HeaderFooter_BottomRight_Key);
			}

		return "";
		}
    }
}
