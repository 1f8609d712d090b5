/*
 * Opens a new tab named "No Name" plus a counter that rises on every call. The tab is filled from
 * the template file when that setting is on.
 */
namespace ModelEditor
{
using System;
using System.Windows.Forms;

public class IO_New
    {
    static int Index = 0;

    public static void Call()
		{
		Index ++;

		string Name = "No Name "+Index.ToString();

		string Content = "";
		if(GeneralRegistry.GetUseTemplateFile())
			{
			Content = IO_Reader.Read(GeneralRegistry.GetTemplateFile());
			}

		TabManager.Add(Name,Content);

		State.FilesOpen();
		}
    }
}
