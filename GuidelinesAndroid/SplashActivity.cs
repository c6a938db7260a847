/*
 * Launcher entry under the splash theme: it opens MainActivity at once, and NoHistory keeps it off
 * the back stack.
 */
using Android.App;
using Android.OS;

namespace GuidelinesAndroid
{
	[Activity(Theme = "@style/Theme.Splash", MainLauncher = true, NoHistory = true)]	
	public class SplashActivity : Activity
	{

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			StartActivity(typeof(MainActivity));
		}
	}
}
