using System;
using System.Collections;
using System.Windows.Forms;

namespace ModelEditor
{
	public class IO_CloseAll
	{
		/// <summary>
		/// Prompts for every tab first and closes nothing if any prompt is cancelled.
		/// </summary>
		public static void CloseAll()
		{
			// Close all procedures
			ArrayList AllTabData;
			DialogResult Result;

			// Get all Tabs
			AllTabData = TabManager.GetAllTabData();
			
			// Iterate through tabs
			foreach(TabData Data in AllTabData)
			{
				// Tabs answered Yes or No before a later Cancel stay open, but any saves made
				// remain.
				Result = IO_Save.SaveAskIfChanged(Data);

				// If cancel, exit method
				if(Result == DialogResult.Cancel)
				{
					return;
				}
			}

			// No cancels, call close all
			TabManager.RemoveAll();
			State.NoFilesOpen();
		}
	}
}
