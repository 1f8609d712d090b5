using System;
using System.Windows.Forms;

namespace ModelEditor
{
	public class IO_Save
	{
		/// <summary>
		/// Saves the selected tab, then refreshes which save commands are enabled.
		/// </summary>
		public static void Save()
		{
			// Save selected document
			TabData Data;

			// Grab data block of tab
			Data = TabManager.GetSelectedTabData();

			// Save Data block
			IO_Save.Save(Data);

			// Refresh the save availabilities
			State.RefreshSaves();

			return;
		}

		/// <summary>
		/// Unnamed tabs still prompt; a named, changed document is written without asking. An
		/// unchanged one returns OK without writing.
		/// </summary>
		public static DialogResult Save(TabData Data)
		// Ask for a rename if a tab has no name
		// Save without asking if a document has changed
		{
			string InitialMsg = "No Name";

			// No name procedure
			if(Data.Filename.IndexOf(InitialMsg) == 0)
			{
				return NoName(Data);
			}
			
			// Changed procedure
			else if(Data.Box.Modified == true)
			{
				BasicSave(Data);
				return DialogResult.OK;
			}

			return DialogResult.OK;
		}

		/// <summary>
		/// Close paths use this: unlike Save, a changed, named document prompts Yes, No or Cancel.
		/// </summary>
		public static DialogResult SaveAskIfChanged(TabData Data)
			// Ask for a rename if a tab has no name
			// Ask to save if a document has changed
		{
			string InitialMsg = "No Name";

			// No name procedure
			if(Data.Filename.IndexOf(InitialMsg) == 0)
			{
				return NoName(Data);
			}
			
			// Changed procedure
			else if(Data.Box.Modified == true)
			{
				return Changed(Data);
			}			
			return DialogResult.OK;
		}

		/// <summary>
		/// Returns Cancel when the prompt or the file dialog is cancelled, so callers can stop
		/// closing.
		/// </summary>
		private static DialogResult NoName(TabData Data)
		{
			string Msg = "";
				Msg += "Rename and save this document '";
				Msg += Data.Filename;
				Msg += "'?";
			DialogResult Result = MsgBox.YesNoCancel(Msg);

			// Cancel Procedure
			if(Result == DialogResult.Cancel)
			{
				return DialogResult.Cancel;
			}

			// Yes Procedure
			if(Result == DialogResult.Yes)
			{
				// Open Save As Dialog Box
				SaveFileDialog DialogBox;
				DialogResult DResult;
				DialogBox = new SaveFileDialog();
					DialogBox.Title = AppMain.AppName + " - Save As";
					DialogBox.Filter = "DESolver Files (*.DES) |*.DES| All Files (*.*) |*.*";
					DialogBox.FileName = Data.Filename;
				DResult = DialogBox.ShowDialog();
				// Return Procedure
				if(DResult != DialogResult.OK)
				{
					// If Cancel, leave method
					return DResult;
				}

				// Rename the tab first, so the file is written under the chosen name
				TabManager.NewFilename(Data.Filename, DialogBox.FileName);
				// Save; a failed write cancels, so a closing tab stays open
				return BasicSave(Data);
			}
			
			// No Procedure
			return DialogResult.No;
		}

		private static DialogResult Changed(TabData Data)
		{
			string Msg = "";
			Msg += "Document '";
			Msg += Data.Filename;
			Msg += "' has been changed. Save changes?";
			DialogResult Result = MsgBox.YesNoCancel(Msg);

			// Cancel Method
			// Leave saving method
			if(Result == DialogResult.Cancel)
			{
				return DialogResult.Cancel;
			}
			// Yes Method
			// Save without switching tabs
			else if(Result == DialogResult.Yes)
			{
				return BasicSave(Data);
			}
			// No Method
			// Do nothing

			return DialogResult.No;
		}

		/// <summary>
		/// Clearing Modified afterwards makes a later Save skip writing until the text changes
		/// again. A failed write leaves it set and returns Cancel.
		/// </summary>
		private static DialogResult BasicSave(TabData Data)
		/*
			In this method assume that:
			1) Filename is made.
			2) No change in filename is made.
		*/
		{
			//Save File
			if(!IO_Writer.Write(Data.Filename, Data.Box.Text))
				return DialogResult.Cancel;
			//Set Modified to False
			Data.Box.Modified = false;
			return DialogResult.Yes;
		}
	}
}
