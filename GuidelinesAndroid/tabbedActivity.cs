/*
 * Builds pages and menu entries from jsonData. Each linked section's questions become expandable
 * parents, and a child question is selectable only when it links to a section. Pages and a
 * parallel list of titles go to TabsAdapter, which the title indicator reads. OnCreateOptionsMenu
 * fills menuItems, and OnOptionsItemSelected later searches that list by id, so a selection
 * depends on the menu having been built first.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using GuidelinesPCL;
using Xamarin.ActionbarSherlockBinding.App;
using IMenu = Xamarin.ActionbarSherlockBinding.Views.IMenu;
using IMenuItem = Xamarin.ActionbarSherlockBinding.Views.IMenuItem;

namespace GuidelinesAndroid
{
	/// <summary>
	/// A guideline's screen, started from the home list with the extras guidelineId and language:
	/// one page per home item that links to a section, then the favourites page, and an options
	/// menu built from the guideline's top-level menu items plus the feedback dialog.
	/// </summary>
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class tabbedActivity : SherlockFragmentActivity
	{
		int guidelineId;
		string language;
		int lang;
		List<GuidelinesPCL.MenuItem> menuItems;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			// A missing guidelineId extra gives 0.
			guidelineId = this.Intent.GetIntExtra("guidelineId", 0);
			language = this.Intent.GetStringExtra("language");
			// Any value other than exactly "English", null included, maps to French.
			lang = language == "English" ? (int)Language.English : (int)Language.French;
			this.Title = jsonData.Guideline(guidelineId).Name;
			SetContentView(Resource.Layout.tabbedLayout);

			var fragments = new List<Fragment>();
			var titles = new List<string>();
			foreach (HomeItem homeItem in jsonData.HomeItems(guidelineId))
			{
				// Home items without a section link get no page, so page positions need not match
				// home item positions.
				if (homeItem.LinkToSectionId == null) continue;
				Sections section = jsonData.Section(homeItem.LinkToSectionId.Value);
				var parents = section.Questions1.Select(q => {
					// A null child list counts as no children, so hasChildren is false.
					var children = (q.Question1 ?? new List<Questions1>())
						.Select(c => new ExpandableChild { question = c, title = c.TextTitle, selectable = c.LinkToSectionId != null })
						.ToList();
					return new ExpandableParent { question = q, title = q.TextTitle, hasChildren = children.Count > 0, children = children };
				}).ToList();
				fragments.Add(new ExpandableListFragment(parents, this, language, section.Header));
				titles.Add(homeItem.TabText);
			}
			// Favourites is always added after every section page.
			fragments.Add(new favouritesFragment(this, lang));
			titles.Add(GetString(lang == (int)Language.English ? Resource.String.favouritesTitle_eng : Resource.String.favouritesTitle_fr));

			ViewPager pager = FindViewById<ViewPager>(Resource.Id.pager);
			// fragments and titles were filled in step, so index i of each describes the same
			// page.
			pager.Adapter = new TabsAdapter(SupportFragmentManager, fragments, titles);
			TitlePageIndicator indicator = FindViewById<TitlePageIndicator>(Resource.Id.indicator);
			// This must come after the adapter is set, because the indicator reads the current
			// page's title from the adapter immediately.
			indicator.SetViewPager(pager);
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			// Keeps only top-level items (null ParentId) ordered by SortOrder, and stores them for
			// the id lookup when one is chosen.
			menuItems = jsonData.MenuItems(guidelineId).Where(m => m.ParentId == null).OrderBy(m => m.SortOrder).ToList();
			foreach (GuidelinesPCL.MenuItem item in menuItems)
			{
				menu.Add(0, item.MenuItemId, item.SortOrder, item.Text);
			}
			// An order of int.MaxValue places the feedback entry after every guideline item.
			menu.Add(0, Resource.Id.feedbackMenuItem, int.MaxValue, jsonData.contactEmailText(guidelineId));
			return true;
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			if (item.ItemId == Resource.Id.feedbackMenuItem)
			{
				var feedback = new feedbackDialogFragment(jsonData.contactEmailText(guidelineId), lang, jsonData.contactEmail(guidelineId), GetString(Resource.String.feedbackPhoneNumber));
				feedback.Show(SupportFragmentManager, "feedback");
				return true;
			}
			// Ids not in this guideline's list go to the base handler.
			GuidelinesPCL.MenuItem menuItem = menuItems.FirstOrDefault(m => m.MenuItemId == item.ItemId);
			if (menuItem == null)
			{
				return base.OnOptionsItemSelected(item);
			}
			if (menuItem.LinkToSectionId != null)
			{
				// Document and link sections open in the document list, any other in the web view.
				Sections section = jsonData.Section(menuItem.LinkToSectionId.Value);
				// Only the first question's TypeId picks the screen: 3 or 4 opens pdfActivity,
				// anything else webViewActivity. A section with no questions throws here.
				int type = section.Questions1[0].TypeId;
				Intent intent = new Intent(this, type == 3 || type == 4 ? typeof(pdfActivity) : typeof(webViewActivity));
				// The id is passed as text; webViewActivity parses it back with int.Parse.
				intent.PutExtra("sectionId", section.SectionId.ToString());
				intent.PutExtra("subtitle", menuItem.Text);
				StartActivity(intent);
			}
			else if (!string.IsNullOrEmpty(menuItem.UrlLink))
			{
				Intent webIntent = new Intent(Intent.ActionView);
				webIntent.SetData(Android.Net.Uri.Parse(menuItem.UrlLink));
				StartActivity(webIntent);
			}
			else if (menuItem.IsHomeLink == true)
			{
				// A home link closes this screen, which returns to whatever started it.
				Finish();
			}
			// An item matching none of the three cases is still reported as handled.
			return true;
		}
	}

	/// <summary>
	/// The guideline's pages, each titled for the page indicator.
	/// </summary>
	public class TabsAdapter : FragmentPagerAdapter, TitleProvider
	{
		/// <summary>
		/// Parallel to titles: index i of each belongs to the same page.
		/// </summary>
		List<Fragment> fragments;
		List<string> titles;

		public TabsAdapter(FragmentManager fm, List<Fragment> fragments, List<string> titles) : base(fm)
		{
			this.fragments = fragments;
			this.titles = titles;
		}

		public override int Count
		{
			get { return fragments.Count; }
		}

		/// <summary>
		/// Hands back the fragment instances built in OnCreate rather than creating new ones on
		/// each call.
		/// </summary>
		public override Fragment GetItem(int position)
		{
			return fragments[position];
		}

		public string GetTitle(int position)
		{
			return titles[position];
		}
	}
}
