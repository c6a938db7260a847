// Stand-in for the Android Support v4 library on a device: fragments, the fragment manager and
// the view pager.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Support.V4.App
{
    using View = Android.Views.View;

    public class Fragment : Java.Lang.Object
    {
        public Activity Activity { get; private set; }
        public View View { get; private set; }

        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnSaveInstanceState(Bundle outState) { }

        public string GetString(int resId) => Activity.GetString(resId);
        public string GetText(int resId) => Activity.GetText(resId);
        public void StartActivity(Intent intent) => Activity.StartActivity(intent);

        /// <summary>Adds the fragment to its activity and runs its lifecycle up to the activity's state.</summary>
        internal View Attach(Activity activity, ViewGroup container)
        {
            Activity = activity;
            activity.Fragments.Add(this);
            OnCreate(null);
            View = OnCreateView(activity.LayoutInflater, container, null);
            if (activity.Resumed) OnResume();
            return View;
        }
    }

    public class FragmentManager
    {
        internal FragmentManager(Activity activity) { Activity = activity; }

        internal Activity Activity { get; }
    }

    public class DialogFragment : Fragment
    {
        Dialog dialog;

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);

        /// <summary>Puts the fragment's view into its dialog and shows it.</summary>
        public void Show(FragmentManager manager, string tag)
        {
            var activity = manager.Activity;
            var view = Attach(activity, null);
            // The dialog is made after the fragment's view here, whereas Android's DialogFragment
            // makes its dialog before calling OnCreateView.
            dialog = OnCreateDialog(null);
            dialog.ContentView = view;
            dialog.Show();
        }

        public void Dismiss()
        {
            dialog.Dismiss();
            Activity.Fragments.Remove(this);
        }
    }

    public abstract class FragmentPagerAdapter : Java.Lang.Object
    {
        readonly Dictionary<int, Fragment> fragments = new Dictionary<int, Fragment>();

        /// <summary>
        /// The manager is ignored: each position's fragment is kept in this adapter's own table and
        /// never released, while Android's adapter adds pages through the manager and detaches ones
        /// that leave the screen.
        /// </summary>
        protected FragmentPagerAdapter(FragmentManager fm) { }

        public abstract int Count { get; }
        public abstract Fragment GetItem(int position);

        internal Fragment Fragment(int position)
        {
            if (!fragments.TryGetValue(position, out var fragment)) fragments[position] = fragment = GetItem(position);
            return fragment;
        }
    }
}

namespace Android.Support.V4.View
{
    using Android.Support.V4.App;

    /// <summary>Shows one page at a time; a page's fragment view is made when the page is first shown.</summary>
    public class ViewPager : ViewGroup
    {
        FragmentPagerAdapter adapter;
        IOnPageChangeListener listener;
        int current;

        public ViewPager(Context context) : base(context) { }

        public interface IOnPageChangeListener
        {
            void OnPageScrollStateChanged(int state);
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
        }

        public FragmentPagerAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                Show(0);
            }
        }

        public int CurrentItem
        {
            get => current;
            set
            {
                int position = Math.Clamp(value, 0, adapter.Count - 1);
                if (position == current) return;
                Show(position);
                listener?.OnPageSelected(position);
            }
        }

        public void SetOnPageChangeListener(IOnPageChangeListener listener) => this.listener = listener;

        void Show(int position)
        {
            current = position;
            var fragment = adapter.Fragment(position);
            // Only the shown page's fragment is made, unlike Android's ViewPager, which also makes
            // the pages next to it.
            if (fragment.Activity == null) fragment.Attach((Activity)Context, this);
            RemoveAllViews();
            AddView(fragment.View);
        }
    }
}

namespace Android.Support.V4.Widget
{
    public class DrawerLayout : Android.Views.ViewGroup
    {
        public DrawerLayout(Android.Content.Context context) : base(context) { }
    }
}
