using System;
using System.Drawing;

namespace ModelEditor
{
	/// <summary>
	/// The main window's place and size in the normal state, kept in the registry.
	/// </summary>
	public class WindowLocationManager
	{
		private static Rectangle LocationDefault = new Rectangle(50, 50, 800, 600);
		private static string XKey = "Window X";
		private static string YKey = "Window Y";
		private static string WidthKey = "Window Width";
		private static string HeightKey = "Window Height";

		public static void SetLocation(Rectangle Location)
		{
			// Stored as strings, like Search_Registry, and written together.
			RegistryManager.SetValue(XKey, Location.X.ToString());
			RegistryManager.SetValue(YKey, Location.Y.ToString());
			RegistryManager.SetValue(WidthKey, Location.Width.ToString());
			RegistryManager.SetValue(HeightKey, Location.Height.ToString());
		}

		public static Rectangle GetLocation()
		{
			if(RegistryManager.HasKey(XKey))
			{
				int X = Convert.ToInt32(RegistryManager.GetValue(XKey));
				int Y = Convert.ToInt32(RegistryManager.GetValue(YKey));
				int Width = Convert.ToInt32(RegistryManager.GetValue(WidthKey));
				int Height = Convert.ToInt32(RegistryManager.GetValue(HeightKey));
				return new Rectangle(X, Y, Width, Height);
			}
			return LocationDefault;
		}
	}
}
