using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using GuidelinesPCL;

namespace GuidelinesAndroid
{
	/// <summary>
	/// The home list: one row per guideline, showing its Name.
	/// </summary>
	public class HomeScreenAdapter : BaseAdapter<Guidelines>
	{
		List<Guidelines> items;
		Activity context;

		public HomeScreenAdapter(Activity context, List<Guidelines> items)
		{
			this.context = context;
			this.items = items;
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override Guidelines this[int position]
		{
			get { return items[position]; }
		}

		public override int Count
		{
			get { return items.Count; }
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			View view = convertView; // re-use an existing view, if one is available
			if (view == null) // otherwise create a new one
				view = context.LayoutInflater.Inflate(Resource.Layout.listItem, null);
			view.FindViewById<TextView>(Resource.Id.listItemText).Text = items[position].Name;
			return view;
		}

		public Guidelines getItemFromList(int position)
		{
			return items[position];
		}
	}
}
