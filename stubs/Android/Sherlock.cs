// Stand-in for the ActionBarSherlock binding on a device: the Sherlock activities and list
// fragment, the action bar and the options menu.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidHost;
using Xamarin.ActionbarSherlockBinding.Views;

namespace Xamarin.ActionbarSherlockBinding
{
    public class ActionBarSherlock
    {
        internal ActionBarSherlock(App.ActionBar actionBar) { ActionBar = actionBar; }

        public App.ActionBar ActionBar { get; }
    }
}

namespace Xamarin.ActionbarSherlockBinding.App
{
    public class SherlockActivity : Activity
    {
        ActionBar actionBar;

        public ActionBarSherlock Sherlock => new ActionBarSherlock(SupportActionBar);
        public ActionBar SupportActionBar => actionBar ?? (actionBar = new ActionBar(this));
        public MenuInflater SupportMenuInflater => new MenuInflater();
        /// <summary>The options menu that OnCreateOptionsMenu filled.</summary>
        public IMenu OptionsMenu { get; private set; }

        /// <summary>
        /// The feature is ignored and true is always returned, unlike Android, which applies the
        /// feature and reports whether it is supported.
        /// </summary>
        public bool RequestWindowFeature(long featureId) => true;

        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        internal override void PerformCreate()
        {
            base.PerformCreate();
            OptionsMenu = new Menu(this);
            // The menu is built once, right after creation, and is kept whatever this returns; on
            // Android a false return means no menu is shown.
            OnCreateOptionsMenu(OptionsMenu);
        }
    }

    public class SherlockFragmentActivity : SherlockActivity
    {
        public Android.Support.V4.App.FragmentManager SupportFragmentManager => new Android.Support.V4.App.FragmentManager(this);
    }

    public class SherlockListFragment : Android.Support.V4.App.Fragment
    {
        ListView list;
        TextView empty;

        public BaseAdapter ListAdapter
        {
            get => list.Adapter;
            set
            {
                list.Adapter = value;
                // The empty text is shown or hidden only when an adapter is set, not when its data
                // later changes as on Android, and a null adapter throws here where Android
                // accepts one.
                empty.Visibility = value.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var layout = new ViewGroup(Activity);
            list = new ListView(Activity);
            empty = new TextView(Activity) { Visibility = ViewStates.Gone };
            list.ItemClick += (sender, e) => OnListItemClick(list, e.View, e.Position, e.Id);
            layout.AddView(list);
            layout.AddView(empty);
            return layout;
        }

        public void SetEmptyText(string text) => empty.Text = text;

        public virtual void OnListItemClick(ListView l, View v, int position, long id) { }
    }

    public class ActionBar : Java.Lang.Object
    {
        public const int DisplayUseLogo = 1, DisplayShowHome = 2, DisplayHomeAsUp = 4, DisplayShowTitle = 8, DisplayShowCustom = 16;
        readonly Activity activity;

        internal ActionBar(Activity activity) { this.activity = activity; }

        public string Title
        {
            get => activity.Title;
            set => activity.Title = value;
        }

        public string Subtitle { get; set; }
        public int DisplayOptions { get; private set; } = DisplayShowHome | DisplayShowTitle;
        public Drawable Background { get; private set; }
        public bool HomeButtonEnabled { get; private set; }

        public void SetCustomView(int resId) => activity.CustomView = activity.LayoutInflater.Inflate(resId, null);
        public void SetBackgroundDrawable(Drawable d) => Background = d;
        public void SetHomeButtonEnabled(bool enabled) => HomeButtonEnabled = enabled;
        public void SetDisplayUseLogoEnabled(bool useLogo) => Set(DisplayUseLogo, useLogo);
        public void SetDisplayShowHomeEnabled(bool showHome) => Set(DisplayShowHome, showHome);
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => Set(DisplayHomeAsUp, showHomeAsUp);
        public void SetDisplayShowTitleEnabled(bool showTitle) => Set(DisplayShowTitle, showTitle);
        public void SetDisplayShowCustomEnabled(bool showCustom) => Set(DisplayShowCustom, showCustom);

        void Set(int option, bool on) => DisplayOptions = on ? DisplayOptions | option : DisplayOptions & ~option;
    }
}

namespace Xamarin.ActionbarSherlockBinding.Views
{
    public interface IMenu
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);
        IMenuItem FindItem(int id);
        IMenuItem GetItem(int index);
        int Size();
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        string Title { get; }
        IMenuItem SetTitle(int title);
    }

    public class MenuInflater
    {
        /// <summary>Adds the items of a menu/*.xml file.</summary>
        public void Inflate(int menuRes, IMenu menu)
        {
            int order = 0;
            // Only each top-level item's id and title are read; icons, showAsAction, groups and
            // submenus, which Android's inflater applies, are skipped.
            foreach (var item in Res.Xml(menuRes).Elements("item"))
            {
                var id = (string)item.Attribute(Res.Ns + "id");
                menu.Add(0, Res.Id("id/" + id.Substring(id.IndexOf('/') + 1)), order++, Res.Text((string)item.Attribute(Res.Ns + "title")));
            }
        }
    }

    internal class Menu : IMenu
    {
        readonly Context context;
        readonly List<MenuItem> items = new List<MenuItem>();

        public Menu(Context context) { this.context = context; }

        /// <summary>Items stay in their order, and in the order added within one order.</summary>
        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            // The group id is dropped here, unlike Android, where items keep their group.
            var item = new MenuItem(context, itemId, order, title);
            items.Insert(items.Count(i => i.Order <= order), item);
            return item;
        }

        public IMenuItem FindItem(int id) => items.FirstOrDefault(i => i.ItemId == id);
        public IMenuItem GetItem(int index) => items[index];
        public int Size() => items.Count;
    }

    internal class MenuItem : IMenuItem
    {
        readonly Context context;

        public MenuItem(Context context, int itemId, int order, string title)
        {
            this.context = context;
            ItemId = itemId;
            Order = order;
            Title = title;
        }

        public int ItemId { get; }
        public int Order { get; }
        public string Title { get; private set; }

        public IMenuItem SetTitle(int title)
        {
            Title = context.GetString(title);
            return this;
        }
    }
}
