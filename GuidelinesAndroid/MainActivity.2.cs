using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;
using GuidelinesPCL;

using Xamarin.ActionbarSherlockBinding.App;
using Java.Net;
using System.Net.Http;
using Android.Support.V4.Widget;

namespace GuidelinesAndroid
{
	/// <summary>
	/// Shows each item's TextTitle in a CustomTextView row. The item list is shared, not copied, so
	/// callers that change it must set a new adapter.
	/// </summary>
	public class PdfListAdapter : BaseAdapter<Questions1>
	{

		List<Questions1> items;
		Activity context;

		public PdfListAdapter(Activity context, List<Questions1> items)
		{
			this.context = context;
			this.items = items;

		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override Questions1 this[int position]
		{
			get { return items[position]; }
		}

		public override int Count
		{
			get { return items.Count; }
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var item = items[position];
			View view = convertView; // re-use an existing view, if one is available
			if (view == null) // otherwise create a new one
				view = context.LayoutInflater.Inflate(Resource.Layout.CustomTextView, null);
			view.FindViewById<TextView>(Resource.Id.textViewResults).Text = item.TextTitle;
			return view;
		}

		public Questions1 getItem(int position)
		{
			return items[position];
		}
	}

	/// <summary>
	/// Shows one option string per row for a single document. getItem ignores the position and
	/// always returns that document.
	/// </summary>
	public class DialogListAdapter : BaseAdapter<String>
	{

		List<String> items;
		Questions1 item;
		Activity context;

		public DialogListAdapter(Activity context, Questions1 item, string[] options)
		{
			this.context = context;
			this.item= item;
			var optionsList = new List<string>(options);
			this.items = optionsList;
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override String this[int position]
		{
			get { return items[position]; }
		}

		public override int Count
		{
			get { return items.Count; }
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var item = items[position];
			View view = convertView; // re-use an existing view, if one is available
			if (view == null) // otherwise create a new one
				view = context.LayoutInflater.Inflate(Resource.Layout.CustomTextView, null);
			view.FindViewById<TextView>(Resource.Id.textViewResults).Text = item;
			return view;
		}

		public Questions1 getItem(int position)
		{
			return item;
		}
	}

	/// <summary>
	/// NoHistory means Back from MainActivity will not return to the splash screen.
	/// </summary>
	[Activity(Theme = "@style/Theme.Splash", MainLauncher = true, NoHistory = true)]	
	public class SplashActivity : Activity
	{

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			StartActivity(typeof(MainActivity));
		}
	}

	/// <summary>
	/// Small wrapper around the default shared preferences, always read through the application
	/// context.
	/// </summary>
	static class storedPreferences
	{
		public static void updateStoredLang (int lang)
		{
			var prefs = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
			var editor = prefs.Edit();
			editor.PutInt("lang", lang);
			editor.Commit();
		}

		public static int getStoredLang ()
		{
			var prefs = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
			// Defaults to 1 when nothing has been stored. Callers treat 1 as English.
			var lang = prefs.GetInt("lang", 1);
			return lang;
		}

		public static string getStoredJson (string json)
		{
			var prefs = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
			// The passed json is returned only when no "guidelines" value has been saved yet.
			var storedJson = prefs.GetString ("guidelines", json);
			return storedJson;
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
