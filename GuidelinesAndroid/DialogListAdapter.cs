/*
 * Lists a fixed set of option strings for a single question, one text row each, using the
 * CustomTextView layout; row ids are simply positions.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using GuidelinesPCL;

namespace GuidelinesAndroid
{
	public class DialogListAdapter : BaseAdapter<String>
	{

		List<String> items;
		Questions1 item;
		Activity context;

		public DialogListAdapter(Activity context, Questions1 item, string[] options)
		{
			this.context = context;
			this.item= item;
			// Copies the array into a new list, so later changes to the caller's array do not show
			// in the rows.
			this.items = new List<string>(options);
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

		/// <summary>
		/// Returns the one question given to the constructor for every position; it never looks at
		/// the option list.
		/// </summary>
		public Questions1 getItem(int position)
		{
			return item;
		}
	}
}
