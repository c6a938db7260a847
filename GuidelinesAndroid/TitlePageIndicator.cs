/*
 * SetViewPager has to be called before SetCurrentItem or NotifyDataSetChanged, because both read
 * the pager, and the pager's adapter must implement TitleProvider or the title lookup throws.
 */
using Android.Content;
using Android.Support.V4.View;
using Android.Widget;

namespace GuidelinesAndroid
{
	/// <summary>
	/// Shows the title of the pager's current page, taken from its adapter's TitleProvider, and
	/// passes page changes on to the listener set on it.
	/// </summary>
	public class TitlePageIndicator : TextView, PageIndicator
	{
		ViewPager viewPager;
		ViewPager.IOnPageChangeListener listener;

		public TitlePageIndicator(Context context) : base(context)
		{
		}

		public void SetViewPager(ViewPager view)
		{
			viewPager = view;
			// This replaces any listener already on the pager, so other code gets page events only
			// through SetOnPageChangeListener.
			viewPager.SetOnPageChangeListener(this);
			NotifyDataSetChanged();
		}

		public void SetViewPager(ViewPager view, int initialPosition)
		{
			SetViewPager(view);
			SetCurrentItem(initialPosition);
		}

		public void SetCurrentItem(int item)
		{
			viewPager.CurrentItem = item;
			NotifyDataSetChanged();
		}

		public void SetOnPageChangeListener(ViewPager.IOnPageChangeListener listener)
		{
			this.listener = listener;
		}

		public void NotifyDataSetChanged()
		{
			// Casts the adapter each time; an adapter without TitleProvider throws
			// InvalidCastException here.
			Text = ((TitleProvider)viewPager.Adapter).GetTitle(viewPager.CurrentItem);
		}

		public void OnPageScrollStateChanged(int state)
		{
			// With no listener set, the event is simply dropped.
			if (listener != null) listener.OnPageScrollStateChanged(state);
		}

		public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
		{
			if (listener != null) listener.OnPageScrolled(position, positionOffset, positionOffsetPixels);
		}

		public void OnPageSelected(int position)
		{
			// The title is updated before the listener runs, so the listener already sees the new
			// page's text.
			NotifyDataSetChanged();
			if (listener != null) listener.OnPageSelected(position);
		}
	}
}
