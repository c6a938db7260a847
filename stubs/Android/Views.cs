// Stand-in for the Android platform on a device: views, layouts and widgets. Nothing is drawn;
// each view holds the state that a screen shows and raises the events that a touch raises.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using AndroidHost;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public enum WindowFeatures
    {
        NoTitle = 1,
        ActionBarOverlay = 9,
    }

    public class Window
    {
        internal readonly HashSet<WindowFeatures> Features = new HashSet<WindowFeatures>();

        public bool RequestFeature(WindowFeatures featureId) => Features.Add(featureId);
    }

    public class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }

        public Context Context { get; }
        public int Id { get; set; }
        public ViewStates Visibility { get; set; }
        public ViewGroup Parent { get; internal set; }

        public event EventHandler Click;

        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        public View FindViewById(int id)
        {
            if (Id == id) return this;
            var group = this as ViewGroup;
            for (int i = 0; group != null && i < group.ChildCount; i++)
            {
                var found = group.GetChildAt(i).FindViewById(id);
                if (found != null) return found;
            }
            return null;
        }

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public int ChildCount => children.Count;
        public View GetChildAt(int index) => children[index];

        public void AddView(View child)
        {
            // A child that already has a parent is taken anyway, where Android throws
            // IllegalStateException.
            child.Parent = this;
            children.Add(child);
        }

        /// <summary>
        /// Removed children keep their Parent here, unlike Android, which clears it.
        /// </summary>
        public void RemoveAllViews() => children.Clear();
    }

    /// <summary>Builds views from the app's layout/*.axml files.</summary>
    public class LayoutInflater
    {
        readonly Context context;

        internal LayoutInflater(Context context) { this.context = context; }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot = true)
        {
            var view = Build(Res.Xml(resource));
            if (root == null || !attachToRoot) return view;
            root.AddView(view);
            return root;
        }

        View Build(XElement element)
        {
            string name = element.Name.LocalName;
            // A tag with no matching widget class becomes a plain View or ViewGroup here, where
            // Android's inflater throws.
            var type = name.Contains('.')
                ? new[] { Res.App, typeof(View).Assembly }.SelectMany(a => a.GetTypes()).FirstOrDefault(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase))
                : typeof(View).Assembly.GetType("Android.Widget." + name) ?? typeof(View).Assembly.GetType("Android.Webkit." + name)
                  ?? (element.HasElements ? typeof(ViewGroup) : typeof(View));
            if (type == null) throw new InvalidOperationException("no view class " + name);
            var view = (View)Activator.CreateInstance(type, context);
            // Only the id, text and visibility attributes are read; every other layout attribute
            // is ignored.
            var id = (string)element.Attribute(Res.Ns + "id");
            if (id != null) view.Id = Res.Id("id/" + id.Substring(id.IndexOf('/') + 1));
            if (view is Android.Widget.TextView textView) textView.Text = Res.Text((string)element.Attribute(Res.Ns + "text"));
            var visibility = (string)element.Attribute(Res.Ns + "visibility");
            if (visibility != null) view.Visibility = (ViewStates)Enum.Parse(typeof(ViewStates), visibility, true);
            foreach (var child in element.Elements()) ((ViewGroup)view).AddView(Build(child));
            return view;
        }
    }
}

namespace Android.Views.Animations
{
    public class Animation : Java.Lang.Object { }
}

namespace Android.Views.InputMethods
{
    public class InputMethodManager : Java.Lang.Object { }
}

namespace Android.Webkit
{
    public class WebView : Android.Views.View
    {
        public WebView(Context context) : base(context) { }

        public string Url { get; private set; }

        /// <summary>
        /// Nothing is fetched or shown; the URL is only stored.
        /// </summary>
        public void LoadUrl(string url) => Url = url;
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class TextView : View
    {
        public TextView(Context context) : base(context) { }

        public string Text { get; set; }
        public Android.Content.Res.ColorStateList TextColors { get; private set; }

        public void SetTextColor(Android.Content.Res.ColorStateList colors) => TextColors = colors;
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public class RadioButton : Button
    {
        bool isChecked;

        public RadioButton(Context context) : base(context) { }

        /// <summary>Checking one radio button unchecks the others of its group.</summary>
        public bool Checked
        {
            get => isChecked;
            set
            {
                isChecked = value;
                // Radio buttons under any parent uncheck each other here, whereas on Android only
                // a RadioGroup parent does that.
                for (int i = 0; value && Parent != null && i < Parent.ChildCount; i++)
                {
                    if (Parent.GetChildAt(i) is RadioButton other && other != this) other.isChecked = false;
                }
            }
        }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
    }

    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(View view, int position, long id)
            {
                View = view;
                Position = position;
                Id = id;
            }

            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    public class ListView : AdapterView
    {
        public ListView(Context context) : base(context) { }

        public BaseAdapter Adapter { get; set; }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        /// <summary>The rows, as the adapter makes them.</summary>
        public IEnumerable<View> Rows => Enumerable.Range(0, Adapter?.Count ?? 0).Select(i => Adapter.GetView(i, null, this));

        public void PerformItemClick(int position)
        {
            if (position < 0 || position >= (Adapter?.Count ?? 0)) throw new ArgumentOutOfRangeException(nameof(position));
            ItemClick?.Invoke(this, new ItemClickEventArgs(Adapter.GetView(position, null, this), position, Adapter.GetItemId(position)));
        }
    }

    public class ExpandableListView : AdapterView
    {
        readonly HashSet<int> expanded = new HashSet<int>();

        public ExpandableListView(Context context) : base(context) { }

        public BaseExpandableListAdapter ExpandableListAdapter { get; private set; }
        public int SelectedPosition { get; private set; }

        /// <summary>The rows shown: the groups and the children of the expanded ones.</summary>
        public int Count => Enumerable.Range(0, ExpandableListAdapter.GroupCount).Sum(g => 1 + (IsGroupExpanded(g) ? ExpandableListAdapter.GetChildrenCount(g) : 0));

        public event EventHandler<GroupClickEventArgs> GroupClick;
        public event EventHandler<ChildClickEventArgs> ChildClick;

        public void SetAdapter(BaseExpandableListAdapter adapter) => ExpandableListAdapter = adapter;
        /// <summary>
        /// The divider is ignored.
        /// </summary>
        public void SetChildDivider(Android.Graphics.Drawables.Drawable childDivider) { }
        public void SetSelection(int position) => SelectedPosition = position;
        public bool IsGroupExpanded(int groupPosition) => expanded.Contains(groupPosition);

        public bool ExpandGroup(int groupPosition)
        {
            if (groupPosition >= ExpandableListAdapter.GroupCount || !expanded.Add(groupPosition)) return false;
            ExpandableListAdapter.OnGroupExpanded(groupPosition);
            return true;
        }

        public bool CollapseGroup(int groupPosition) => expanded.Remove(groupPosition);

        /// <summary>A tap on a group; without a handler that takes it, the group opens or closes.</summary>
        public void PerformGroupClick(int groupPosition)
        {
            if (groupPosition < 0 || groupPosition >= ExpandableListAdapter.GroupCount) throw new ArgumentOutOfRangeException(nameof(groupPosition));
            var e = new GroupClickEventArgs(groupPosition) { Handled = GroupClick != null };
            GroupClick?.Invoke(this, e);
            if (!e.Handled && !CollapseGroup(groupPosition)) ExpandGroup(groupPosition);
        }

        /// <summary>A tap on a child row: only a shown, selectable child raises ChildClick.</summary>
        public bool PerformChildClick(int groupPosition, int childPosition)
        {
            if (!IsGroupExpanded(groupPosition) || childPosition < 0 || childPosition >= ExpandableListAdapter.GetChildrenCount(groupPosition)) return false;
            if (!ExpandableListAdapter.IsChildSelectable(groupPosition, childPosition)) return false;
            ChildClick?.Invoke(this, new ChildClickEventArgs(groupPosition, childPosition));
            return true;
        }

        public class GroupClickEventArgs : EventArgs
        {
            public GroupClickEventArgs(int groupPosition) { GroupPosition = groupPosition; }

            public int GroupPosition { get; }
            public bool Handled { get; set; }
        }

        public class ChildClickEventArgs : EventArgs
        {
            public ChildClickEventArgs(int groupPosition, int childPosition)
            {
                GroupPosition = groupPosition;
                ChildPosition = childPosition;
            }

            public int GroupPosition { get; }
            public int ChildPosition { get; }
        }
    }

    public abstract class BaseAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);

        /// <summary>Lists ask their adapter for rows each time they are read, so nothing is cached to drop.</summary>
        public void NotifyDataSetChanged() { }
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    public abstract class BaseExpandableListAdapter : Java.Lang.Object
    {
        public abstract int GroupCount { get; }
        public abstract bool HasStableIds { get; }
        public abstract Java.Lang.Object GetGroup(int groupPosition);
        public abstract long GetGroupId(int groupPosition);
        public abstract View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
        public abstract int GetChildrenCount(int groupPosition);
        public abstract Java.Lang.Object GetChild(int groupPosition, int childPosition);
        public abstract long GetChildId(int groupPosition, int childPosition);
        public abstract View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
        public abstract bool IsChildSelectable(int groupPosition, int childPosition);
        public virtual int GetChildType(int groupPosition, int childPosition) => 0;
        public virtual void OnGroupExpanded(int groupPosition) { }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    public class Toast
    {
        string text;

        /// <summary>
        /// The duration is ignored, and Show only adds the text to Device.Toasts, with no timed
        /// display.
        /// </summary>
        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast { text = context.GetString(resId) };

        public void Show() => Device.Toasts.Add(text);
    }
}
