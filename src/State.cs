namespace ModelEditor
{
/// <summary>
/// Turns the menu items and toolbar buttons on and off to match what can be done now. The
/// *_Context items are left alone: they exist only once a tab does.
/// </summary>
public class State
    {
    /// <summary>
    /// Every command that needs a document goes off; New, Open, Run, Options and Help stay on.
    /// </summary>
    public static void NoFilesOpen()
		{
		M_Save.TurnOff();
		M_SaveAs.TurnOff();
		M_SaveAll.TurnOff();
		M_Close.TurnOff();
		M_CloseAll.TurnOff();
		M_PageSetup.TurnOff();
		M_HeaderFooter.TurnOff();
		M_PrintPreview.TurnOff();
		M_Print.TurnOff();
		M_Paste.TurnOff();
		M_SelectAll.TurnOff();
		M_Search.TurnOff();
		M_Insert.TurnOff();
		T_Close.TurnOff();
		T_Print.TurnOff();
		T_Paste.TurnOff();
		T_Search.TurnOff();
		T_ColorHighlighter.TurnOff();
		DocHasNoSelection();
		}

    public static void FilesOpen()
		{
		M_SaveAs.TurnOn();
		M_Close.TurnOn();
		M_CloseAll.TurnOn();
		M_PageSetup.TurnOn();
		M_HeaderFooter.TurnOn();
		M_PrintPreview.TurnOn();
		M_Print.TurnOn();
		M_Paste.TurnOn();
		M_SelectAll.TurnOn();
		M_Search.TurnOn();
		M_Insert.TurnOn();
		T_Close.TurnOn();
		T_Print.TurnOn();
		T_Paste.TurnOn();
		T_Search.TurnOn();
		T_ColorHighlighter.TurnOn();
		RefreshSaves();
		DocHasNoSelection();
		}

    /// <summary>
    /// Save follows the selected document, Save All every open one.
    /// </summary>
    public static void RefreshSaves()
		{
		if(TabManager.SelectedDocHasChanges())
			M_Save.TurnOn();
		else
			M_Save.TurnOff();

		if(TabManager.SomeDocHasChanges())
			M_SaveAll.TurnOn();
		else
			M_SaveAll.TurnOff();
		}

    public static void SelectedDocHasChanges()
		{
		M_Save.TurnOn();
		M_SaveAll.TurnOn();
		}

    public static void DocHasSelection()
		{
		M_Cut.TurnOn();
		M_Copy.TurnOn();
		T_Cut.TurnOn();
		}

    public static void DocHasNoSelection()
		{
		M_Cut.TurnOff();
		M_Copy.TurnOff();
		T_Cut.TurnOff();
		}

    /// <summary>
    /// While the editor waits for the solver, File and Run are off.
    /// </summary>
    public static void WaitForExit()
		{
		M_File.TurnOff();
		M_Run.TurnOff();
		}

    public static void HaveExit()
		{
		M_File.TurnOn();
		M_Run.TurnOn();
		}
    }
}
