using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using GuidelinesPCL;
using Xamarin.ActionbarSherlockBinding.App;

namespace GuidelinesAndroid
{
	/// <summary>
	/// Shows a page section in the app: the address in the Filename of its first entry, under the
	/// section's header.
	/// </summary>
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class webViewActivity : SherlockActivity
	{
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.webViewLayout);

			Sections section = jsonData.Section(int.Parse(this.Intent.GetStringExtra("sectionId")));
			this.Title = section.SectionTitleTop;

			TextView header = FindViewById<TextView>(Resource.Id.webViewHeaderView);
			if (section.Header != null) {
				header.Text = section.Header;
			} else {
				header.Visibility = ViewStates.Gone;
			}

			WebView webView = FindViewById<WebView>(Resource.Id.webView);
			webView.LoadUrl(section.Questions1[0].Filename);
		}
	}
}
