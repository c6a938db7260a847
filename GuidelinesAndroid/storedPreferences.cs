/*
 * Saves and reads two values in the app's default shared preferences: the language number under
 * "lang" and the guidelines JSON text under "guidelines". Each call fetches the preferences
 * afresh, and writes take effect on Commit.
 */
using Android.Preferences;

namespace GuidelinesAndroid
{
	static class storedPreferences
	{
		public static void updateStoredLang (int lang)
		{
			var prefs = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
			var editor = prefs.Edit();
			editor.PutInt("lang", lang);
			// Commit writes synchronously, so a read right after sees the new value.
			editor.Commit();
		}

		public static int getStoredLang ()
		{
			var prefs = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
			// Defaults to English when nothing has been stored.
			return prefs.GetInt("lang", (int)Language.English);
		}

		/// <summary>
		/// The argument is only the fallback: it is returned when nothing is stored under
		/// "guidelines" and is ignored otherwise.
		/// </summary>
		public static string getStoredJson (string json)
		{
			var prefs = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
			return prefs.GetString ("guidelines", json);
		}

		public static void updateStoredJson (string json)
		{
			var prefs = PreferenceManager.GetDefaultSharedPreferences( Android.App.Application.Context);
			var editor = prefs.Edit();
			editor.PutString("guidelines", json);
			editor.Commit();
		}
	}
}
