using System;
using Android.Content;

namespace GuidelinesAndroid
{
	/// <summary>
	/// The class contains code that builds and sends analytics data to Google Analytics
	/// </summary>
	public static class AnalyticsTracker
	{
		/// <summary>
		/// Shared by every call. Its client id and user agent are set once, when the tracker is
		/// created.
		/// </summary>
		static GoogleAnalytics.Core.PlatformInfoProvider platformInfo = new GoogleAnalytics.Core.PlatformInfoProvider();

		/// <summary>
		/// A new client id, kept in the preferences on first use so each install reports its own.
		/// </summary>
		static string trackerId = Guid.NewGuid().ToString();

		static string analyticsId = "UA-XXXXXXXX-X";

		static GoogleAnalytics.Core.Tracker tracker;

		public static void sendView(string view, Context context)
		{
			CreateTracker(context);
			tracker.SendView(view);
		}

		public static void sendEvent(string category, string action, string label, Context context)
		{
			CreateTracker(context);
			// The event value is always 0.
			tracker.SendEvent(category, action, label, 0);
		}

		/// <summary>
		/// Builds the tracker lazily on first use and reuses it after that. There is no locking, so
		/// it assumes calls come from the UI thread.
		/// </summary>
		static void CreateTracker(Context context)
		{
			if (tracker == null)
			{
				var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(context);
				if (prefs.GetString("trackerId", string.Empty).Length == 0)
				{
					prefs.Edit().PutString("trackerId", trackerId).Commit();
				}
				platformInfo.AnonymousClientId = prefs.GetString("trackerId", trackerId);
				platformInfo.UserAgent = Java.Lang.JavaSystem.GetProperty("http.agent");
				tracker = new GoogleAnalytics.Core.Tracker(analyticsId, platformInfo, GoogleAnalytics.Core.GAServiceManager.Current);
				tracker.AppName = "Cancer Screening";
				// Reads the version name of the installed package from the given context.
				tracker.AppVersion = context.PackageManager.GetPackageInfo(context.PackageName,0).VersionName;
				tracker.AppScreen = platformInfo.ScreenResolution;
			}
		}
	}
}
