namespace ModelEditor
{
using System.Windows.Forms;

public class IO_Writer
    {
    /// <summary>
    /// Failures are reported in the status bar and are never rethrown; the result tells callers
    /// whether the save worked.
    /// </summary>
    public static bool Write(string Filename, string Content)
		{
		try
			{
			StatusBarManager.ShowText("Writing "+Filename+" ... ");

			System.IO.StreamWriter SWriter = new System.IO.StreamWriter(Filename);	
			SWriter.Write(Content);
			// If Write throws, this Close is skipped and the writer stays open until it is
			// collected.
			SWriter.Close();
			
			StatusBarManager.AddText("Done");         
			return true;
			}
		catch
			{
			StatusBarManager.AddText("Failed");
			return false;
			}
		}    
    }
}
