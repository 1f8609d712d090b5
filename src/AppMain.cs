/*
 * Starts the editor by running its main window on a single-threaded apartment UI thread.
 */
using System;
using System.Windows.Forms;

namespace ModelEditor
{
	internal class AppMain
	{
		public static string AppName = "Model Editor";

		[STAThread]
		private static void Main()
		{
			Application.Run(new MainWindow());
		}
	}
}
