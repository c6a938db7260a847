/*
 * Shows a list of questions as one text row each, the row text being the question's TextTitle. The
 * list passed in is held as is, so the rows, Count and getItem all read the caller's current list.
 */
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
	public class PdfListAdapter : BaseAdapter<Questions1>
	{

		List<Questions1> items;
		Activity context;

		public PdfListAdapter(Activity context, List<Questions1> items)
		{
			this.context = context;
			// Keeps the caller's list itself rather than a copy, so later edits to it change what
			// Count and the rows report.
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
			// Gives the same result as the indexer at that position.
			return items[position];
		}
	}
}
