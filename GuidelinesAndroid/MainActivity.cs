/*
 * Runs the home screen: it downloads guideline JSON from a configurable URL, hands it to jsonData
 * to parse, and then shows the guidelines for the current language in a list. The flow is
 * OnCreate, then retrieveJson, then parseJson, then Update, which filters out entries that need a
 * newer app version and binds the rest through HomeScreenAdapter on the UI thread. The int field
 * lang drives every text choice. The menu, OnResume and the saved bundle change it through
 * refreshContent, which also persists it with storedPreferences. A menu action turns the share
 * text from jsonData into an email intent.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Webkit;
using Android.Widget;

using Android.Util;


using System.IO;

using System.Net.Http;

using Xamarin.ActionbarSherlockBinding.App;
using Xamarin.ActionbarSherlockBinding.Views;

using GuidelinesPCL;

using ActionBar = Xamarin.ActionbarSherlockBinding.App.ActionBar;
using IMenu = Xamarin.ActionbarSherlockBinding.Views.IMenu;
using IMenuItem = Xamarin.ActionbarSherlockBinding.Views.IMenuItem;


namespace GuidelinesAndroid
{
    [Activity(Label = "Cancer Screening", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class MainActivity : SherlockActivity
    {

		/// <summary>
		/// displayUpdate becomes true once any guideline needs a newer app. displayedUpdate makes
		/// sure the dialog appears at most once per activity instance.
		/// </summary>
		private bool displayUpdate = false;
		private bool displayedUpdate = false;
		/// <summary>
		/// Compared with the second dot-separated part of each AppUpdateCheck. With value 1, "1.2"
		/// gives 2 &gt; 1, so the entry is hidden and an update is flagged, while "1.1" is kept.
		/// </summary>
		int AppUpdateCheckValue = 1;

		/// <summary>
		/// Any value other than English is treated as French everywhere in this class.
		/// </summary>
		int lang = (int)Language.English;
		IMenu menu;

		List<Guidelines> guidelines = new List<Guidelines>();
		ListView lv;
		HomeScreenAdapter guidelinesAdapter;

        ActionBar ab;
		string header_eng = "Guidelines";
		string header_fr = "Directives";

        TextView tv;

        /// <summary>
        /// The environment variable overrides the built-in endpoint when it is set.
        /// </summary>
        string url = System.Environment.GetEnvironmentVariable("GUIDELINES_URL") ?? "https://screening.health-guidelines.example/api/guidelines/app/1";

        ProgressBar progressBar;

        protected override void OnCreate(Bundle bundle)
        {
            Log.Info("Create", "Creating");
            // Must come before base.OnCreate and SetContentView, because Android rejects window
            // features requested after content is added. The overlay, together with the
            // transparent background below, lets the layout draw under the action bar.
            RequestWindowFeature((long)WindowFeatures.ActionBarOverlay);
            base.OnCreate(bundle);

            this.ab = this.Sherlock.ActionBar;

            ColorDrawable colorDrawable = new ColorDrawable(Color.Transparent);
            ab.SetBackgroundDrawable(colorDrawable);

            ab.SetDisplayShowTitleEnabled(false);
            ab.SetDisplayUseLogoEnabled(false);
            ab.SetDisplayHomeAsUpEnabled(false);

            ab.SetDisplayShowCustomEnabled(true);
            ab.SetDisplayShowHomeEnabled(false);

            ab.SetCustomView(Resource.Layout.layout_ActionBarLang);

            this.SetContentView(Resource.Layout.layout_HomeScreen);

			lv = this.FindViewById<ListView>(Resource.Id.homeScreenListView);
            tv = this.FindViewById<TextView>(Resource.Id.titleTextView);

			guidelines = new List<Guidelines>();

            // The clicked position is used both to fetch the item from the adapter and as the
            // "index" extra. The language is passed as a name rather than the int.
            lv.ItemClick += (sender, e) =>
            {
				Guidelines g = guidelinesAdapter.getItemFromList(e.Position);
                Intent resultIntent = new Intent(this, typeof(tabbedActivity));

				resultIntent.PutExtra("language", lang == (int)Language.English ? "English" : "French");
				resultIntent.PutExtra("index", e.Position.ToString());
				resultIntent.PutExtra("guidelineId", g.GuidelineId);
				StartActivity(resultIntent);
            };

            // The list was just recreated, so this branch runs on every creation. progressBar is
            // assigned only here, and parseJson relies on it.
            if (guidelines.Count == 0)
            {
                this.progressBar = this.FindViewById<ProgressBar>(Resource.Id.progressBarProgressBar);
                retrieveJson();
            }

            AnalyticsTracker.sendView("HomeScreen", this);

        }

        private void Update()
        {
			guidelines = jsonData.Guidelines(lang == (int)Language.English ? "English" : "French");
			// When jsonData has nothing for this language, the header and list keep whatever they
			// showed before.
			if (guidelines.Count > 0)
            {
				List<Guidelines> checkedGuidelines = new List<Guidelines>();
				for(int i = 0; i < guidelines.Count; i ++) {
					string check = guidelines[i].AppUpdateCheck;
					try
					{
						// A value with no dot throws IndexOutOfRangeException, a null value throws
						// NullReferenceException, and a non-numeric part throws FormatException.
						// All of these are caught, and the guideline is kept.
						string[] arr = check.Split('.');
						if (int.Parse(arr[1]) > AppUpdateCheckValue)
						{
							displayUpdate = true;
						}
						else
						{
							checkedGuidelines.Add(guidelines[i]);
						}
					}
					catch (Exception e)
					{
						checkedGuidelines.Add(guidelines[i]);
					}
				}

				// The dialog is built only the first time an update is flagged. Later calls, such
				// as after a language switch, still hide newer entries but show no dialog.
				if (displayUpdate && !displayedUpdate)
				{
					AlertDialog.Builder builderSingle = new AlertDialog.Builder(this);
					AlertDialog dialog = builderSingle.Create();
					dialog.SetTitle("Update Required");
					dialog.SetMessage("An Update is required to display additional content for this app.");
					dialog.SetButton("Update", (s, args) =>
					{
						string appPackageName = this.PackageName;
						Intent intent = new Intent(Intent.ActionView);
						// StartActivity throws when no app handles market: URIs, so the catch
						// retries with the web store page.
						try
						{
							intent.SetData(Android.Net.Uri.Parse("market://details?id=" + appPackageName));
							this.StartActivity(intent);
						}
						catch (Exception e)
						{
							intent.SetData(Android.Net.Uri.Parse("http://play.google.com/store/apps/details?id=" + appPackageName));
							this.StartActivity(intent);
						}

					});
					dialog.SetButton2("Later", (s, args) =>
					{
						dialog.Hide();
					});
					dialog.Show();
					displayedUpdate = true;
				}
					

                // Views are touched only through RunOnUiThread, so Update stays valid whichever
                // thread resumes it. A new adapter replaces the old one on each call.
                RunOnUiThread(() =>
                {
					tv.Text = lang == (int)Language.English ? header_eng : header_fr;
					guidelinesAdapter = new HomeScreenAdapter(this, checkedGuidelines);
					lv.Adapter = guidelinesAdapter;
					guidelinesAdapter.NotifyDataSetChanged();
                });
            }
        }

        /// <summary>
        /// Update must run after parsing completes because it reads the parsed data. The progress
        /// bar is hidden only after the list has been bound.
        /// </summary>
        private async Task parseJson(string contents)
        {
			await jsonData.parseJson(contents);

            Log.Info("Parsing", "parseJson done");

			Update();

            if (this.progressBar.Visibility == ViewStates.Visible)
            {
                this.progressBar.Visibility = ViewStates.Gone;
            }
        }

		/// <summary>
		/// Fetches the guideline JSON once per activity creation; OnCreate only calls this while
		/// the list is empty. A failed download or parse is logged and the list stays empty; the
		/// next creation of the activity tries again.
		/// </summary>
		private async void retrieveJson()
        {
			// Exceptions thrown by parseJson and Update also land in this catch, since they run
			// inside the awaited call.
			try
			{
				HttpClient client = new HttpClient();
				string contents = await client.GetStringAsync(this.url);
				await parseJson(contents);
			}
			catch (Exception e)
			{
				Log.Error("Retrieve", e.Message);
			}
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // OnRestoreInstanceState reads this back. OnResume then applies the stored preference,
            // so the preference wins if the two differ.
            outState.PutInt("language", lang);
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);

            lang = savedInstanceState.GetInt("language");
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {

			this.SupportMenuInflater.Inflate(Resource.Menu.layout_ActionBarItems, menu);

            // Kept so that OnOptionsItemSelected can retitle items. It assumes this runs before
            // any item is selected.
            this.menu = menu;
            return true;
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            return base.OnPrepareOptionsMenu(menu);
        }


        public override bool OnOptionsItemSelected(IMenuItem item)
        {

            IMenuItem shareLang = menu.FindItem(Resource.Id.actionBarShareLbl);
            IMenuItem share = menu.FindItem(Resource.Id.actionBarShare);

            // Titles are refreshed on every selection, so they follow language changes made since
            // the menu was built.
            shareLang.SetTitle(lang == (int)Language.English ? Resource.String.resources_Share_eng : Resource.String.resources_Share_fr);
            share.SetTitle(lang == (int)Language.English ? Resource.String.resources_Email_eng : Resource.String.resources_Email_fr);

            switch (item.ItemId)
            {
                case Resource.Id.actionBarShareLbl:
                    Dialog dialog = new Dialog(this);
                    AlertDialog.Builder builderSingle = new AlertDialog.Builder(this);

                    View layout = this.LayoutInflater.Inflate(Resource.Layout.layout_languageSwitcher, (ViewGroup)this.FindViewById(Resource.Layout.layout_languageSwitcher));

                    builderSingle.SetView(layout);
                    dialog = builderSingle.Create();
                    dialog.Show();

                    Button englishButton = layout.FindViewById<Button>(Resource.Id.englishButton);
                    Button frenchButton = layout.FindViewById<Button>(Resource.Id.frenchButton);

                    // Each button closes the dialog first and then switches language.
                    // refreshContent ignores a click on the current language.
                    englishButton.Click += (object sender, EventArgs e) =>
                    {
                        dialog.Dismiss();
                        this.refreshContent((int)Language.English);
                    };

                    frenchButton.Click += (object sender, EventArgs e) =>
                    {
                        dialog.Dismiss();
                        this.refreshContent((int)Language.French);
                    };
                    break;
                case Resource.Id.actionBarShare:
					string mail = jsonData.shareEmail(lang);
					if (mail.Length > 0 && mail.StartsWith("mailto:"))
					{

						Intent email = new Intent(Android.Content.Intent.ActionSend);
						
						string subject = string.Empty;
						string body = string.Empty;
						string subjectHeader = "?subject=";
						string bodyHeader = "&body=";
						int indexSubject = mail.IndexOf(subjectHeader);
						// Example: "mailto:x?subject=Hi%20there&body=A%0D%0AB" gives the subject
						// "Hi there" and the body "A<br /><br />B". If "?subject=" is absent, both
						// stay empty.
						if (indexSubject > -1)
						{
							// Everything after "?subject=" is kept, and the body is split off at
							// "&body=". When "&body=" is absent, the body stays empty.
							subject =  mail.Substring(indexSubject);
							subject = subject.Replace(subjectHeader, string.Empty);

							int indexBody = subject.IndexOf(bodyHeader);

							if (indexBody > -1)
							{
								body = subject.Substring(indexBody + bodyHeader.Length);
								subject = subject.Substring(0, indexBody);
								// CRLF escapes become HTML breaks before unescaping, because the
								// body is rendered through Html.FromHtml below.
								body = body.Replace("%0D%0A", "<br /><br />");
								body = Uri.UnescapeDataString(body);
							}
							subject = Uri.UnescapeDataString(subject);
						}

                    
						// Only the subject and body are passed. The mailto address portion is not
						// added as a recipient extra.
						email.SetType("message/rfc822");
						email.PutExtra(Android.Content.Intent.ExtraSubject, subject);

                    
						email.PutExtra(Android.Content.Intent.ExtraText, Android.Text.Html.FromHtml(body));

						this.StartActivity(email);
                    }                   

                    break;
            }

            return base.OnOptionsItemSelected(item);
        }

        public void refreshContent(int _lang)
        {
            // Nothing happens for an unchanged language, which avoids redundant rebuilds and
            // writes on every resume.
            if (lang != _lang)
            {
                lang = _lang;
				// The redraw needs parsed data and a non-empty list from the previous language.
				// Otherwise only the preference changes, and retrieveJson's later Update picks up
				// the new lang.
				if(jsonData.HasData() && guidelines.Count > 0)
                {
                    Update();
                }
                storedPreferences.updateStoredLang(lang);
            }
        }

        override protected void OnPause()
        {
            Log.Info("pause", "Pausing");
            base.OnPause();
        }

        override protected void OnResume()
        {
            Log.Info("resume", "Resuming");

            // Applies a language chosen elsewhere, for example in tabbedActivity, when the user
            // returns to this screen.
            this.refreshContent(storedPreferences.getStoredLang());

            base.OnResume();
        }

    }
}
