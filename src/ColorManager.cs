/*
 * Resolves display colors by name. A color stored in ColorRegistry takes priority; otherwise one
 * of five built-in defaults is used, with black for any other name. Set writes a color back to the
 * registry.
 */
using System.Drawing;

namespace ModelEditor
{
	public class ColorManager
	{
		//================================================
		// Colors
		//================================================
		private static Color DefaultTag = Color.DarkRed;
		private static Color DefaultContent = Color.Blue;
		private static Color DefaultProcessing = Color.Indigo;
		private static Color DefaultComment = Color.DarkGreen;
		private static Color DefaultIncidental = Color.Black;

		//================================================
		// Public Methods
		//================================================
		public static Color Get(string Name)
		// Gets the color from the registry.
		{
			// Only a name the registry reports as present is read from it, so a stored color
			// overrides the defaults below.
			if(ColorRegistry.HasColor(Name))
			{
				return ColorRegistry.Get(Name);
			}
			else
			{
				return GetDefault(Name);
			}
		}
		public static void Set(string Name, Color Value)
		{
			ColorRegistry.Set(Name, Value);
		}
		private static Color GetDefault(string Name)
		// Returns color to be set when null
		{
			if(Name == "Tag")
			{
				return DefaultTag;
			}
			if(Name == "Content")
			{
				return DefaultContent;
			}
			if(Name == "Processing")
			{
				return DefaultProcessing;
			}
			if(Name == "Comment")
			{
				return DefaultComment;
			}
			if(Name == "Incidental")
			{
				return DefaultIncidental;
			}
			// An unrecognized name, such as "Keyword", falls through to black, which is the same
			// as the Incidental default.
			return Color.Black;
		}
	}
}
