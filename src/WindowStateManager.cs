using System;
using System.Windows.Forms;

namespace ModelEditor
{
	/// <summary>
	/// The main window's state (a FormWindowState as int) kept in the registry.
	/// </summary>
	public class WindowStateManager
	{
		private static int StateDefault = (int)FormWindowState.Normal;
		private static string StateKey = "Window State";

		public static void SetState(int State)
		{
			RegistryManager.SetValue(StateKey, State.ToString());
		}

		public static int GetState()
		{
			if(RegistryManager.HasKey(StateKey))
			{
				string State = (string)RegistryManager.GetValue(StateKey);
				return Convert.ToInt32(State);
			}
			return StateDefault;
		}
	}
}
