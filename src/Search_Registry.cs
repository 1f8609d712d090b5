/*
 * Persists the search dialog's position and its whole-word and match-case options through
 * RegistryManager as strings. Each getter falls back to a default when its key is absent: position
 * (100, 100), and true for both flags.
 */
using System;
using System.Drawing;

namespace ModelEditor
{
	public class Search_Registry
	{
		private static int XDefault = 100;
		private static string XKey = "Search X";

		private static int YDefault = 100;
		private static string YKey = "Search Y";

		private static bool WholeWordDefault = true;
		private static string WholeWordKey = "Whole Word";

		private static bool MatchCaseDefault = true;
		private static string MatchCaseKey = "Match Case";

		public static void SetLocation(Point Location)
		{
			// X and Y are written as separate decimal strings; for example, Point(250, 80) is
			// stored as "250" and "80".
			RegistryManager.SetValue(XKey, Location.X.ToString());
			RegistryManager.SetValue(YKey, Location.Y.ToString());
		}

		public static Point GetLocation()
		{
			// Only the X key is checked, so this relies on Y having been stored together with X by
			// SetLocation.
			if(RegistryManager.HasKey(XKey))
			{
				string XString = (string)RegistryManager.GetValue(XKey);
				int X = Convert.ToInt32(XString);
				string YString = (string)RegistryManager.GetValue(YKey);
				int Y = Convert.ToInt32(YString);
				return new Point(X, Y);
			}
			else
			{
				return new Point(XDefault, YDefault);
			}
		}

		public static void SetWholeWord(bool State)
		{
			// bool.ToString writes "True" or "False", which Convert.ToBoolean in GetWholeWord
			// reads back.
			RegistryManager.SetValue(WholeWordKey, State.ToString());
		}

		public static bool GetWholeWord()
		{
			if(RegistryManager.HasKey(WholeWordKey))
			{
				string State = (string) RegistryManager.GetValue(WholeWordKey);
				return Convert.ToBoolean(State);
			}
			return WholeWordDefault;
		}

		public static void SetMatchCase(bool State)
		{
			RegistryManager.SetValue(MatchCaseKey, State.ToString());
		}

		public static bool GetMatchCase()
		{
			if(RegistryManager.HasKey(MatchCaseKey))
			{
				string State = (string) RegistryManager.GetValue(MatchCaseKey);
				// This reads back the "True"/"False" text written by SetMatchCase.
				return Convert.ToBoolean(State);
			}
			return MatchCaseDefault;
		}
	}
}
