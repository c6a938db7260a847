/*
 * Lists the PDFs saved as favourites and acts on the one the user taps. On every resume it reads a
 * '|'-separated list of titles from the default shared preferences under "favourites" and looks up
 * each title's file name with jsonData.Pdf. Tapping a row opens a dialog of four options built by
 * dialogOptions. onItemClicked then maps the option's index to an action: view, email, remove from
 * favourites or cancel. The tapped row index and the dialog are kept in fields so the handler can
 * remove that row and close the dialog.
 */
using System;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Preferences;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using GuidelinesPCL;
using Android.Net;
using Java.IO;
using Xamarin.ActionbarSherlockBinding.App;

namespace GuidelinesAndroid
{
	public class favouritesFragment : SherlockListFragment
	{
		/// <summary>
		/// Comes from the two-argument constructor, or from Activity after a restore; it is used
		/// for preferences, dialogs, toasts and analytics.
		/// </summary>
		private Context context;
		private Dialog dialog;
		/// <summary>
		/// Rebuilt on each resume in stored order, so its indexes match the list rows that the
		/// remove option deletes by position.
		/// </summary>
		List<Questions1> pdfs;
		/// <summary>
		/// Row index saved in OnListItemClick and read by the remove option once the dialog's own
		/// click arrives.
		/// </summary>
		private int lvPosition;
		/// <summary>
		/// Holds a Language value cast to int.
		/// </summary>
		private int lang;

		public favouritesFragment ()
		{
		}

		public favouritesFragment (Context context, int lang)
		{
			this.context = context;
			this.lang = lang;
		}

		public override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			// The system restores the fragment through the constructor without arguments, so the
			// context and language come back from the activity and the saved state.
			if (savedInstanceState != null) {
				context = Activity;
				lang = savedInstanceState.GetInt ("lang");
			}
		}

		public override void OnSaveInstanceState (Bundle outState)
		{
			base.OnSaveInstanceState (outState);
			outState.PutInt ("lang", lang);
		}

		public override void OnPause ()
		{
			base.OnPause ();
		}

		public override void OnResume ()
		{
			base.OnResume ();
			// Example: the stored string "|A|B" splits into "", "A" and "B". The empty part is
			// skipped, so two favourites are listed.
			pdfs = new List<Questions1> ();
			var prefs = PreferenceManager.GetDefaultSharedPreferences (context);
			var pdfList = prefs.GetString ("favourites", string.Empty);
			var pdfListSplit = pdfList.Split ('|');
			for (int i = 0; i < pdfListSplit.Length; i++) {
				if (pdfListSplit[i].Length > 0) {
					Questions1 currentPdf = new Questions1 ();
					currentPdf.TextTitle = pdfListSplit [i];
					currentPdf.Filename = jsonData.Pdf (currentPdf.TextTitle);
					pdfs.Add (currentPdf);
				}
			}
			ListAdapter = new PdfListAdapter (Activity, pdfs);
			// Any lang other than English shows the French empty text. dialogOptions instead picks
			// French only for French itself.
			SetEmptyText (lang == (int)Language.English ? GetText (Resource.String.noFavouritesEN) : GetText (Resource.String.noFavouritesFR));
		}

		public override void OnListItemClick (ListView l, View v, int position, long id)
		{
			base.OnListItemClick (l, v, position, id);
			lvPosition = position;
			var pdfListAdapter = (PdfListAdapter)l.Adapter;
			var pdfAtPosition = pdfListAdapter.getItem (position);
			dialog = new Dialog (context);
			AlertDialog.Builder dialogBuilder = new AlertDialog.Builder (context);
			ListView dialogList = new ListView (context);
			// Passes true because every row here is already a favourite, so the third option reads
			// as remove rather than add.
			var dialogArray = dialogOptions (true);
			dialogList.Adapter = new DialogListAdapter (Activity, pdfAtPosition, dialogArray);
			dialogList.ItemClick += onItemClicked;
			dialogBuilder.SetView (dialogList);
			dialog = dialogBuilder.Create ();
			dialog.Show ();
		}

		/// <summary>
		/// The array order is what onItemClicked's switch depends on: indexes 0 to 3 are view,
		/// email, favourite and cancel.
		/// </summary>
		private string[] dialogOptions(Boolean isFav)
		{
			//The display options are : view, email, save/unsave favourite, and cancel
			string viewText = string.Empty;
			string emailText = string.Empty;
			string favouriteText = string.Empty;
			string cancelText = string.Empty;

			if (lang == (int)Language.French) {
				viewText = GetText (Resource.String.viewFR);
				emailText = GetText (Resource.String.emailFR);
				favouriteText = GetText (Resource.String.addFavouriteFR);
				cancelText = GetText (Resource.String.cancelFR);
				if (isFav) {
					favouriteText = GetText (Resource.String.removeFavouriteFR);
				}
			} else {
				viewText = GetText (Resource.String.viewEN);
				emailText = GetText (Resource.String.emailEN);
				favouriteText = GetText (Resource.String.addFavouriteEN);
				cancelText = GetText (Resource.String.cancelEN);
				if (isFav) {
					favouriteText = GetText (Resource.String.removeFavouriteEN);
				}
			}
			string[] strArray = { viewText, emailText, favouriteText, cancelText };
			return strArray;
		}

		private void onItemClicked(object sender, AdapterView.ItemClickEventArgs e)
		{
			var listView = sender as ListView;
			var dialogAdapter = (DialogListAdapter)listView.Adapter;
			// The dialog adapter was built with the tapped PDF in OnListItemClick, and its file
			// name and title are read back from it here.
			var pdfAtPosition = dialogAdapter.getItem (e.Position);
			var filename = pdfAtPosition.Filename;
			var pdfTitle = pdfAtPosition.TextTitle;
			dialog.Dismiss ();
			int position = e.Position;
			switch (position) {
			case 0:
				//View as pdf
				try {
					// A file name containing "http" is treated as a web link and opened directly.
					// Any other name is treated as a bundled asset.
					if (filename.Contains ("http")) {
						string url = filename;
						Intent i = new Intent (Intent.ActionView);
						i.SetData (Android.Net.Uri.Parse (url));
						StartActivity (i);
						AnalyticsTracker.sendEvent ("Resources", "external", filename, context);
					} else {
						AnalyticsTracker.sendEvent ("Resources", "internal", filename, context);
						// The asset is copied to the root of external storage under its own name,
						// so that a separate PDF viewer can open it.
						string dir = System.IO.Path.Combine (Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, filename);

						// copy it to the sdcard
						using (Stream input = Activity.Assets.Open (filename))
						using (var output = System.IO.File.Create (dir)) {
							input.CopyTo (output);
							var uri = Android.Net.Uri.FromFile (new Java.IO.File (Android.OS.Environment.ExternalStorageDirectory, filename));
							Intent target = new Intent (Intent.ActionView);
							target.SetDataAndType (uri, "application/pdf");
							target.SetFlags (ActivityFlags.GrantReadUriPermission);
							StartActivity (target);
						}
					}
				}
				catch (Exception) {
					// If anything in either branch throws, the page is opened instead at the fixed
					// web address with the file name appended.
					Intent i = new Intent (Intent.ActionView);
					string url = "https://screening.provider.example/content/files/" + filename;
					i.SetData (Android.Net.Uri.Parse (url));
					StartActivity (i);
				}
				break;
			case 1:
				//Email as pdf
				Intent emailIntent = new Intent (Intent.ActionSend);
				emailIntent.SetType ("message/rfc822");
				emailIntent.PutExtra (Intent.ExtraSubject, GetString (lang == (int)Language.English ? Resource.String.emailEmailSubjectEN : Resource.String.emailEmailSubjectFR));
				try {
					// This attaches a copy of the asset. A name that is not an asset makes
					// Assets.Open throw, so the catch puts a link in the body instead.
					string dir = System.IO.Path.Combine (Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, filename);


					// copy it to the sdcard
					using (Stream input = Activity.Assets.Open (filename))
					using (var output = System.IO.File.Create (dir)) {
						input.CopyTo (output);
						var uri = Android.Net.Uri.FromFile (new Java.IO.File (Android.OS.Environment.ExternalStorageDirectory, filename));
						emailIntent.PutExtra (Intent.ExtraStream, uri);
					}
				}
				catch (Exception) {
					string emailUri = String.Empty;
					if (filename.Contains ("http")) {
						emailUri = filename;
					} else {
						emailUri = "https://screening.provider.example/content/files/" + filename;
					}
					emailIntent.PutExtra (Intent.ExtraText, emailUri);
				}
				try {
					// An exception here, such as no app handling the send intent, is dropped and
					// nothing is shown.
					StartActivity(emailIntent);
				}
				catch(Exception) {
				}
				break;
			case 2:
				//remove favourite
				var prefs = PreferenceManager.GetDefaultSharedPreferences (context);
				var editor = prefs.Edit();
				// get pdfs
				var favourites = prefs.GetString ("favourites", string.Empty);
				var favouritesSplit = favourites.Split ('|');
				// Removes every entry matching the title, so duplicates go too. Empty parts go as
				// well, since each kept title gets its own leading '|' below.
				var filteredList = favouritesSplit.Where(x => x != pdfTitle && x != string.Empty).ToArray();
				// Each kept title gets a leading '|'. For example, removing "A" from "|A|B" leaves
				// ["B"], which is stored as "|B".
				string joined = string.Empty;
				for (int i = 0; i < filteredList.Length; i++) {
					joined = joined + "|" + filteredList [i];
				}
				// Only the tapped row is removed from the list on screen, even if the filter
				// dropped duplicates from the stored string.
				pdfs.RemoveAt (lvPosition);
				ListAdapter = new PdfListAdapter (Activity, pdfs);
				editor.PutString ("favourites", joined);
				editor.Commit ();
				//toast
				Int32 message = lang == (int)Language.English ? Resource.String.toastNotFavouriteEN : Resource.String.toastNotFavouriteFR;
				Toast.MakeText (context, message, ToastLength.Short)
				.Show();
				break;
			case 3:
				//cancel
				break;
			}
		}
	}
}
