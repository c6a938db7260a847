/*
 * Lists the documents of one section and offers actions on each. OnCreate reads a section id from
 * the intent, loads that section and its language, and populate builds a ListView over its
 * questions. Tapping a type 3 or 4 entry opens a dialog with four options in fixed order: view,
 * share, toggle favourite and duplicate. onItemClicked acts on the tapped position. The action bar
 * menu either switches language, moving to the section's other-language counterpart through
 * btnClicked, or shares an email built from a mailto string, and OnResume reapplies a language
 * that was stored elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Android.Content;
using Android.App;
using Android.OS;
using Android.Widget;
using Xamarin.ActionbarSherlockBinding.App;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Views;
using Android.Content.PM;
using Android.Preferences;
using Android.Text;
using GuidelinesPCL;

namespace GuidelinesAndroid
{
	[Activity(
	ScreenOrientation = ScreenOrientation.Portrait,
	ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation)]
	public class pdfActivity : SherlockActivity
	{

		ActionBar ab;
		ListView lv;
		Xamarin.ActionbarSherlockBinding.Views.IMenu menu;
		Dialog dialog;
		/// <summary>
		/// Set when the dialog opens and read again in onItemClicked, so it describes the document
		/// whose dialog was shown last.
		/// </summary>
		bool isFav;
		int lang;
		string language;
		string title;
		string otherTitle;
		string subTitle;
		int sectionId;
		/// <summary>
		/// Id of the section currently on screen; btnClicked updates it after a language switch.
		/// </summary>
		int currentId;
		int guidelineId;
		GuidelinesPCL.Sections section;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			ab = this.SupportActionBar;
			ab.SetDisplayHomeAsUpEnabled(true);
			ab.SetHomeButtonEnabled(true);
			String header_colour = this.Resources.GetString(Resource.Color.cc_abcolour);
			// set background colour
			ab.SetBackgroundDrawable(new ColorDrawable(Color.ParseColor(header_colour)));

			// The section id arrives as a string extra and is parsed here; a missing or
			// non-numeric extra throws.
			sectionId = int.Parse(this.Intent.GetStringExtra("sectionId"));
			section = jsonData.Section(sectionId);
			guidelineId = section.GuidelineId;
			language = section.Language;
			// lang is English for "English" (case-insensitive) and French for anything else. Every
			// resource choice below depends on it.
			if (string.Equals (language, "English", StringComparison.OrdinalIgnoreCase)){
				lang = (int)Language.English;
			} else {
				lang = (int)Language.French;
			}

			title = section.SectionTitleTop;
			this.Title = title;
			subTitle = this.Intent.GetStringExtra("subtitle");
			ab.Subtitle = subTitle;
			otherTitle = this.Intent.GetStringExtra("otherTitle");
			// The id passed in is only recorded as currentId; the list itself comes from the
			// section field.
			populate(sectionId);
		}

		void populate(int id){
			List<GuidelinesPCL.Questions1> pdfList = section.Questions1;
			guidelineId = section.GuidelineId;
			// Each call builds a new ListView and replaces the whole content view, so populating
			// again after a language switch discards the previous list.
			lv = new ListView(ApplicationContext);
			lv.Adapter = new PdfListAdapter(this, pdfList);
			lv.ItemClick += delegate (object sender, AdapterView.ItemClickEventArgs e){
				var adapter = (PdfListAdapter)lv.Adapter;
				GuidelinesPCL.Questions1 pdfItem = adapter.getItem(e.Position);
				string title;
				int type = pdfItem.TypeId;
				// Only types 3 and 4 open the action dialog; a tap on any other type does nothing.
				switch(type){
				case 3:
				case 4:
					title = pdfItem.TextTitle;
					dialog = new Dialog(this);

					// Use dialog's builder class to style our dialog layout
					Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
					// Instantiate new ListView, set its adapter, set its click listener
					var lv = new ListView(this);
					ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
					var favourites = prefs.GetString("favourites", string.Empty);
					// Favourites are stored as one string of titles joined by '|', e.g. "|A|B"
					// splits into "", "A" and "B"; a document counts as a favourite only on an
					// exact title match.
					var favs = favourites.Split('|');
					if (favs.Contains(title)) {
						isFav = true;
					} else {
						isFav = false;
					}
					// The order of these options must match the positions 0 to 3 that
					// onItemClicked handles.
					string[] options = dialogOptions(isFav);
					// onItemClicked gets the document back from this adapter rather than from the
					// outer list.
					lv.Adapter = new DialogListAdapter(this, pdfItem,options);
					lv.ItemClick += onItemClicked;
					builder.SetView(lv);
					dialog = builder.Create();
					dialog.Show();
					break;
				}
			};
			SetContentView(lv);
			currentId = id;

		}

		/// <summary>
		/// Returns the four labels in the fixed order view, share, favourite, duplicate, in French
		/// or English. When the document is already a favourite, the favourite label becomes a
		/// remove label.
		/// </summary>
		string[] dialogOptions(bool isFav){
			string viewText, shareText, favourite, duplicate;
			if (lang == (int)Language.French) {
				viewText = GetText (Resource.String.view_document);
				shareText = GetText (Resource.String.share_document);
				favourite = GetText (Resource.String.add_to_favourites);
				duplicate = GetText (Resource.String.duplicate);
				if (isFav) {
					favourite = GetText (Resource.String.remove);
				}
			} else {
				viewText = GetText (Resource.String.view_document_eng);
				shareText = GetText (Resource.String.share_document_eng);
				favourite = GetText (Resource.String.add_to_favourites_eng);
				duplicate = GetText (Resource.String.duplicate_eng);
				if (isFav) {
					favourite = GetText (Resource.String.remove_eng);
				}
			}


			string[] returnText = { viewText, shareText, favourite, duplicate };
			return returnText;
		}



		//menu on item clicked
		void onItemClicked(object sender, AdapterView.ItemClickEventArgs e){
			// The sender is the dialog's own ListView, and the document is read from its adapter.
			ListView listView = sender as ListView;
			var adapter = (DialogListAdapter)listView.Adapter;
			Questions1 pdfItem = adapter.getItem(e.Position);

			string pdfName = pdfItem.Filename;

			string title = pdfItem.TextTitle;
			dialog.Dismiss();
			int choice = e.Position;

			switch(choice){
			case 0:
				try{
					// Any file name containing "http" is treated as a web address and opened
					// directly. Otherwise the bundled asset is copied to the root of external
					// storage and opened as a PDF through a chooser.
					if (pdfName.Contains("http")){
						AnalyticsTracker.sendEvent("Resources", "external", pdfName, this);
						String url = pdfName;
						Intent webIntent = new Intent(Intent.ActionView);
						webIntent.SetData(Android.Net.Uri.Parse(url));
						StartActivity(webIntent);
					} else {
						//store file in external memory
						AnalyticsTracker.sendEvent("Resources", "internal", pdfName, this);
						string path = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, pdfName);
						using (Stream input = Assets.Open(pdfName))
						using (FileStream output = System.IO.File.Create(path))
						{
							input.CopyTo(output);
							Android.Net.Uri uri = Android.Net.Uri.FromFile(new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory, pdfName));
							Intent intent = new Intent(Intent.ActionView);
							intent.SetDataAndType(uri, "application/pdf");
							intent.SetFlags(ActivityFlags.ClearTop);
							StartActivity(Intent.CreateChooser(intent, title));
						}
					}
				} catch (Exception ex){
					Intent webIntent = new Intent(Intent.ActionView);
					string url = "https://screening.example/content/files/" + pdfName;
					webIntent.SetData(Android.Net.Uri.Parse(url));
					StartActivity(webIntent);
				}
				break;
			case 1:
				// Built before the attachment step, so either the attached file or a fallback link
				// ends up in this same email intent.
				Intent sendIntent = new Intent (Intent.ActionSend);
				sendIntent.SetType ("message/rfc822");
				sendIntent.PutExtra (Intent.ExtraSubject, GetString(lang == (int)Language.English ? Resource.String.sendType : Resource.String.sendType_fr));
				try {
					//store file in external memory
					string path = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, pdfName);
					using (Stream input = Assets.Open(pdfName))
					using (FileStream output = System.IO.File.Create(path))
					{
						input.CopyTo(output);
						Android.Net.Uri uri = Android.Net.Uri.FromFile(new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory, pdfName));
						sendIntent.PutExtra(Intent.ExtraStream, uri);
					}
				} catch (Exception ex){
					// When the asset can't be copied, the email carries a link in its body
					// instead: the name itself if it contains "http", otherwise a fixed address
					// with the file name appended.
					string bodyText = string.Empty;
					if (pdfName.Contains ("http")) {
						bodyText = pdfName;
					} else {
						bodyText = "https://screening.example/content/files/" + pdfName;
					}
					sendIntent.PutExtra (Intent.ExtraText, bodyText);
				}
				// StartActivity throws when no app can handle the intent; the exception is
				// swallowed, so the tap then has no effect.
				try {
					//share intent only works with an email client
					StartActivity (sendIntent);
				} catch (Exception ex){
				}
				break;
			case 2:
				ISharedPreferences pref = PreferenceManager.GetDefaultSharedPreferences(this);
				ISharedPreferencesEditor editor = pref.Edit();
				var favourites = pref.GetString("favourites", string.Empty);
				int toastText;

				//remove from favourites
				if (isFav){
					// Rebuilds the string without the current title and without empty entries,
					// e.g. "|A|B" with title B becomes "|A".
					var favs = favourites.Split('|');
					favourites = string.Empty;
					for (int i = 0; i < favs.Length; i++){
						if (favs[i] != title && favs[i]!= string.Empty){
							favourites += "|" + favs[i];
						}
					}
					toastText = lang == (int)Language.English ? Resource.String.removed : Resource.String.removed_fr;
				} else {
					// Appends with a leading separator, e.g. "|A" plus B gives "|A|B". This branch
					// runs only when isFav was false at the moment the dialog opened.
					favourites += "|" + title;
					toastText = lang == (int)Language.English ? Resource.String.added : Resource.String.added_fr;

				}
				editor.PutString("favourites",favourites);
				// Commit writes the preferences synchronously before the toast is shown.
				editor.Commit();
				Toast.MakeText(this, toastText, ToastLength.Short).Show();
				break;
			case 3:
				/*  Duplicate the form and send as email */
				Duplicate.duplicateEmail(this, pdfName, title, guidelineId); 
				break;
			}
		}

		public override bool OnCreateOptionsMenu (Xamarin.ActionbarSherlockBinding.Views.IMenu menu)
		{
			// The menu is kept because OnOptionsItemSelected sets the titles of its items.
			this.SupportMenuInflater.Inflate(Resource.Menu.pdflist, menu);
			this.menu = menu;
			return true;
		}

		public override bool OnOptionsItemSelected (Xamarin.ActionbarSherlockBinding.Views.IMenuItem item)
		{
			// On each selection, the menu titles are set from the current language.
			var home = menu.FindItem(Resource.Id.home_menu);
			home.SetTitle(lang == (int)Language.English ? Resource.String.offline : Resource.String.offline_fr);
			var share = menu.FindItem(Resource.Id.share_menu);
			share.SetTitle(lang == (int)Language.English ? Resource.String.share_this : Resource.String.share_fr);
			switch(item.ItemId){
			case Android.Resource.Id.Home:
				Finish();
				break;
			case Resource.Id.home_menu:
				Dialog dialog = new Dialog(this);
				Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
				// The language dialog's buttons are wired after Show, and each one dismisses the
				// dialog before switching.
				View view = this.LayoutInflater.Inflate(Resource.Layout.languagedialog, (ViewGroup)this.FindViewById(Resource.Layout.languagedialog));
				builder.SetView(view);
				dialog = builder.Create();
				dialog.Show();
				Button btnEN = view.FindViewById<Button>(Resource.Id.engButton);
				Button btnFR = view.FindViewById<Button>(Resource.Id.frButton);
				btnEN.Click += (sender, e) => {
					dialog.Dismiss();
					btnClicked((int)Language.English);
				};
				btnFR.Click += (sender, e) => {
					dialog.Dismiss();
					btnClicked((int)Language.French);
				};
				break;
			case Resource.Id.share_menu:
				/* 
				 * send an email
				 * */
				string shareInfo = jsonData.shareEmail(guidelineId);
				// Only a non-empty string starting with mailto: is used; anything else makes the
				// share item do nothing.
				if (shareInfo.Length > 0 && shareInfo.StartsWith ("mailto:")) {
					Intent shareIntent = new Intent (Intent.ActionSend);

					string subject = string.Empty;
					string body = string.Empty;
					// For "mailto:?subject=Hi%20there&body=A%0D%0AB", subject becomes "Hi there"
					// and body becomes "A<br /><br />B", which Html.FromHtml turns into line
					// breaks.
					int subStart = shareInfo.IndexOf ("?subject=");
					if (subStart > -1) {
						subject = shareInfo.Substring (subStart);
						subject = subject.Replace ("?subject=", string.Empty);
						int bodyPos = subject.IndexOf ("&body=");
						if (bodyPos > -1) {
							body = subject.Substring (bodyPos + 6);
							subject = subject.Substring (0, bodyPos);
							// Encoded line breaks are replaced before unescaping, because they are
							// only recognisable in their encoded form.
							body = body.Replace ("%0D%0A", "<br /><br />");
							body = Uri.UnescapeDataString (body);
						}
						subject = Uri.UnescapeDataString (subject);
					}
					shareIntent.SetType ("message/rfc822");
					shareIntent.PutExtra (Intent.ExtraSubject, subject);
					shareIntent.PutExtra (Intent.ExtraText, Html.FromHtml (body));
					StartActivity (shareIntent);
				}
				break;
			}
			return base.OnOptionsItemSelected (item);
		}

		/// <summary>
		/// Switches only when the requested language differs. It moves to the section's
		/// other-language counterpart, which must exist, rebuilds the list and stores the new
		/// language.
		/// </summary>
		public void btnClicked(int _lang){
			if (lang != _lang){
				lang = _lang;
				section = jsonData.Section(section.OtherLanguageSectionId.Value);
				currentId = section.SectionId;
				this.ab.Title = section.SectionTitleTop;					
				// The subtitle comes from the first entry of the section's Questions list, not the
				// Questions1 list that populate shows.
				this.ab.Subtitle =  section.Questions[0].TextTitle;
				populate (currentId);
				storedPreferences.updateStoredLang(lang);
			}
		}

		protected override void OnResume ()
		{
			// Picks up a language that was changed elsewhere while this activity was paused;
			// btnClicked then swaps the section.
			int newLang = storedPreferences.getStoredLang();
			if (newLang != lang){
				btnClicked(newLang);
			}
			base.OnResume ();
		}
	}
}
