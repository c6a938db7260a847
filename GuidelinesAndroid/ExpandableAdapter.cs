/*
 * Supplies an ExpandableListView with rows built from a list of ExpandableParent groups, each
 * holding a list of ExpandableChild entries. Group and child positions index straight into that
 * list, so the list must not change shape unless the view is refreshed. Group rows and child rows
 * each inflate their own layout, reusing a recycled view when one is offered. Each row shows the
 * title of the question attached to its item, and whether a child can be selected comes from that
 * child's own flag.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Android.Util;
using Android.App;

namespace GuidelinesAndroid
{
	public class ExpandableAdapter : BaseExpandableListAdapter
	{
		/// <summary>
		/// Shared by reference with the caller, and every lookup indexes into it by position, so an
		/// out-of-range position throws.
		/// </summary>
		List<ExpandableParent> items;
		Activity context;

		public ExpandableAdapter (Activity context, List<ExpandableParent> items) 
		{
			this.context = context;
			this.items = items;
		}
		public override void OnGroupExpanded (int groupPosition)
		{
			base.OnGroupExpanded (groupPosition);

		}

		/// <summary>
		/// Returns the ExpandableChild itself, which works because that type derives from
		/// Java.Lang.Object.
		/// </summary>
		public override Java.Lang.Object GetChild (int groupPosition, int childPosition)
		{
			List<ExpandableChild> children = items [groupPosition].children;
			return children [childPosition];
		}

		/// <summary>
		/// A child's id is just its position within its group, so the first child of every group
		/// has id 0.
		/// </summary>
		public override long GetChildId (int groupPosition, int childPosition)
		{
			return childPosition;
		}

		public override int GetChildrenCount (int groupPosition)
		{
			return items [groupPosition].children.Count;
		}

		public override View GetChildView (int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
		{
			var item = items [groupPosition].children[childPosition];
			View view = convertView;
			if (view == null) { 
				// Inflated with no parent, so the root view gets no layout parameters from the
				// list.
				view = context.LayoutInflater.Inflate (Resource.Layout.expandablechild, null);
			}

			TextView tv = view.FindViewById<TextView>(Resource.Id.listChildTV);
			tv.Text = item.question.TextTitle;

			return view;
		}

		public override int GetChildType (int groupPosition, int childPosition)
		{
			return base.GetChildType (groupPosition, childPosition);
		}

		public override bool IsChildSelectable (int groupPosition, int childPosition)
		{
			return items [groupPosition].children [childPosition].selectable;
		}


		public override Android.Views.View GetGroupView (int groupPosition, bool isExpanded, Android.Views.View convertView, Android.Views.ViewGroup parent)
		{
			// Reads the group through GetGroup and casts it back, so GetGroup must keep returning
			// ExpandableParent.
			ExpandableParent item = (ExpandableParent)GetGroup (groupPosition);
			View view = convertView;
			if (view == null) {
				view = context.LayoutInflater.Inflate (Resource.Layout.expandableparent, null);
			}
			TextView tv = view.FindViewById<TextView> (Resource.Id.listParentTV);
			tv.Text = item.question.TextTitle;
			return view;
		}

		public override long GetGroupId (int groupPosition)
		{
			// A group's id equals its position, e.g. the third group has id 2.
			return groupPosition;
		}

		public override Java.Lang.Object GetGroup (int groupPosition)
		{
			return items [groupPosition];

		}

		public override int GroupCount {
			get {
				return items.Count;
			}
		}

		public override bool HasStableIds {
			get {
				return true;
			}
		}
	}
}
