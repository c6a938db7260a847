/*
 * Shows one section as an expandable list with an optional header line, and wires clicks so that
 * each group behaves either as an accordion or as a link. A group without children acts as a link:
 * its question's linked section is looked up, and the type of that section's first question
 * decides whether the section opens in webViewActivity or its file name opens through a view
 * intent. Groups with children expand one at a time, tracked in currentlyExpanded. A child click
 * opens its linked section in webViewActivity only when that section's first question has type 2.
 */
using Android.App;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using GuidelinesPCL;
using Android.Util;
using Android.Content;
using Android.Net;
using Android.Support.V4.App;

namespace GuidelinesAndroid
{
	public class ExpandableListFragment : Android.Support.V4.App.Fragment
	{
		List<ExpandableParent> parents;
		Activity activity;
		string language;
		TextView tv;
		string sectionHeader;
		int lang;
		/// <summary>
		/// Position of the last group this fragment expanded. It starts at 0, so the first collapse
		/// call targets group 0 whether or not that group is open.
		/// </summary>
		int currentlyExpanded;


		public ExpandableListFragment(List<ExpandableParent> parents, Activity activity, string language, string header)
		{

			this.parents = parents;
			this.activity = activity;
			this.language = language;
			// Exact, case-sensitive match. Any other value gives French.
			this.lang = (language == "English") ? (int)Language.English : (int)Language.French;
			this.sectionHeader = header;
		}
			
		public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
		{
			var view = inflater.Inflate(Resource.Layout.expandable, container, false);
			var expandableList = view.FindViewById<ExpandableListView>(Resource.Id.expandableListView);
			tv = view.FindViewById<TextView>(Resource.Id.headerText);

			// The adapter reads the same parents list that the click handlers index into, so
			// positions in the events map directly onto it.
			ExpandableAdapter expandableAdapter = new ExpandableAdapter (this.Activity, parents);
			expandableList.SetAdapter (expandableAdapter);
			//if there's no children - the child links to another section
			expandableList.GroupClick += (sender, e) => {
				ExpandableParent item = parents[e.GroupPosition];
				if (!item.hasChildren){
					// Closes the open group before navigating away.
					expandableList.CollapseGroup(currentlyExpanded);
					if (item.question.LinkToSectionId != null){
						Sections section = jsonData.Section(item.question.LinkToSectionId.Value);
						// Only the first question of the linked section decides where the link
						// goes; types other than 2 and 3 do nothing.
						var type = section.Questions1[0].TypeId;
						Log.Info("TypeId", type.ToString());
						switch(type){
						case 2:
							Intent intent = new Intent (activity, typeof(webViewActivity));
							intent.PutExtra ("sectionId", section.SectionId.ToString());
							StartActivity (intent);
							break;

						case 3:
							var filename = section.Questions1[0].Filename;
							Intent extIntent = new Intent (Intent.ActionView);
							extIntent.SetData (Android.Net.Uri.Parse (filename));
							StartActivity (extIntent);
							break;
						}
					}
				} else {
				
					//standard expandable list
				    if (expandableList.IsGroupExpanded(e.GroupPosition)) {
						expandableList.CollapseGroup(e.GroupPosition);
					}
					else { 
						// Collapsing the previous group first keeps at most one group open through
						// this handler.
						expandableList.CollapseGroup(currentlyExpanded);
						expandableList.ExpandGroup(e.GroupPosition);
						currentlyExpanded = e.GroupPosition;
					} 

					// Tapping the last group scrolls to the final row, e.g. with 5 parents,
					// tapping position 4 triggers this.
					if ((e.GroupPosition + 1 ) >= parents.Count){
						expandableList.SetSelection(expandableList.Count);
					}
				}
				
			};

			//set the divider between items
			expandableList.SetChildDivider (activity.Resources.GetDrawable (Resource.Drawable.divider));

			//open link to views within the app
			expandableList.ChildClick += (sender, e) => {
				ExpandableChild item = parents[e.GroupPosition].children[e.ChildPosition];
				if (item.question.LinkToSectionId != null){
					Sections section = jsonData.Section(item.question.LinkToSectionId.Value);
					if (section.Questions1[0].TypeId == 2){
						Intent intent = new Intent (activity, typeof(webViewActivity));
						intent.PutExtra ("sectionId", section.SectionId.ToString());
						StartActivity (intent);
					}
				}
			};



			// A null header hides the header text completely instead of leaving an empty line.
			if (sectionHeader != null){
				tv.Text = sectionHeader;
			} else {
				tv.Visibility = ViewStates.Gone;
			}

			return view;
		}


	}
}
