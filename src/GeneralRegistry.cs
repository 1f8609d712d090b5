/*
 * Reads and writes the general settings, each under its own key with a default for when the key
 * has never been stored. Booleans are stored as the text from bool.ToString and read back with
 * Convert.ToBoolean. The template file name is stored as plain text. Each getter checks HasKey
 * before GetValue, so a default applies only to a key that was never written.
 */
namespace ModelEditor
{
using System;
using Microsoft.Win32;

public class GeneralRegistry
    {
    private static string UseColorKey = "UseColor";
    private static bool UseColorDefault = true;
    public static void SetUseColor(bool State)
		{
		RegistryManager.SetValue(UseColorKey,State.ToString());
		}

    public static bool GetUseColor()
		{
		if(RegistryManager.HasKey(UseColorKey))
			{
			string Buffer = (string)RegistryManager.GetValue(UseColorKey);

			// Convert.ToBoolean on text throws FormatException for anything but "true" or "false"
			// in any letter case; a null buffer gives false.
			return Convert.ToBoolean(Buffer);
			}
		else
			{
			return UseColorDefault;
			}
		}





    private static string SaveFilesKey = "SaveFiles";
    /// <summary>
    /// SaveFiles and RestoreFileTree default to on; WaitOnSolver, UseTemplateFile and
    /// InsertWideFormat default to off.
    /// </summary>
    private static bool SaveFilesDefault = true;
    public static void SetSaveFiles(bool State)
		{
		RegistryManager.SetValue(SaveFilesKey,State.ToString());
		}

    public static bool GetSaveFiles()
		{
		if(RegistryManager.HasKey(SaveFilesKey))
			{
			string Buffer = (string)RegistryManager.GetValue(SaveFilesKey);

			return Convert.ToBoolean(Buffer);
			}
		else
			{
			return SaveFilesDefault;
			}
		}  




    /// <summary>
    /// The stored key differs from the method names. Renaming it would leave values already saved
    /// under "WaitOnSolver" unread, and the getter would fall back to false.
    /// </summary>
    private static string WaitForExitKey = "WaitOnSolver";
    private static bool WaitForExitDefault = false;
    public static void SetWaitForExit(bool State)
		{
		RegistryManager.SetValue(WaitForExitKey,State.ToString());
		}

    public static bool GetWaitForExit()
		{
		if(RegistryManager.HasKey(WaitForExitKey))
			{
			string Buffer = (string)RegistryManager.GetValue(WaitForExitKey);

			return Convert.ToBoolean(Buffer);
			}
		else
			{
			return WaitForExitDefault;
			}
		}




    private static string UseTemplateFileKey = "UseTemplateFile";
    private static bool UseTemplateFileDefault = false;
    public static void SetUseTemplateFile(bool State)
		{
		RegistryManager.SetValue(UseTemplateFileKey,State.ToString());
		}

    public static bool GetUseTemplateFile()
		{
		if(RegistryManager.HasKey(UseTemplateFileKey))
			{
			string Buffer = (string)RegistryManager.GetValue(UseTemplateFileKey);

			return Convert.ToBoolean(Buffer);
			}
		else
			{
			return UseTemplateFileDefault;
			}
		}

    private static string TemplateFileKey = "TemplateFile";
    /// <summary>
    /// The getter returns "None" when the key is unset. IO_New reads the file name only when
    /// GetUseTemplateFile is true, and that defaults to false.
    /// </summary>
    private static string TemplateFileDefault = "None";
    public static void SetTemplateFile(string Filename)
		{
		RegistryManager.SetValue(TemplateFileKey,Filename);
		}

    public static string GetTemplateFile()
		{
		if(RegistryManager.HasKey(TemplateFileKey))
			{
			return (string)RegistryManager.GetValue(TemplateFileKey);
			}
		else
			{
			return TemplateFileDefault;
			}
		}





    private static string RestoreFileTreeKey = "RestoreFileTree";
    private static bool RestoreFileTreeDefault = true;
    public static void SetRestoreFileTree(bool State)
		{
		RegistryManager.SetValue(RestoreFileTreeKey,State.ToString());
		}

    public static bool GetRestoreFileTree()
		{
		if(RegistryManager.HasKey(RestoreFileTreeKey))
			{
			string Buffer = (string)RegistryManager.GetValue(RestoreFileTreeKey);
			return Convert.ToBoolean(Buffer);
			}
		else
			{
			return RestoreFileTreeDefault;
			}
		}





    private static string InsertWideFormatKey = "InsertWideFormat";
    private static bool InsertWideFormatDefault = false;
    public static void SetInsertWideFormat(bool State)
		{
		RegistryManager.SetValue(InsertWideFormatKey,State.ToString());
		}

    public static bool GetInsertWideFormat()
		{
		if(RegistryManager.HasKey(InsertWideFormatKey))
			{
			string Buffer = (string)RegistryManager.GetValue(InsertWideFormatKey);
			return Convert.ToBoolean(Buffer);
			}
		else
			{
			return InsertWideFormatDefault;
			}
		}

    }
}
