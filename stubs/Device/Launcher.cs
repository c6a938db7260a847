// Part of the stand-in for the Android platform on a device: the launcher and the touch screen.
// It starts the app's MainLauncher activity, prints the screen as text, and turns each line of
// standard input (tap, child, menu, click, check, page, back, screen) into the user's touch.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.Support.V4.View;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidHost;
using Xamarin.ActionbarSherlockBinding.App;

namespace DeviceLauncher
{
    /// <summary>
    /// Main echoes each non-blank input line and prints what Execute returns. An exception from a
    /// command is printed as the app stopping, and the loop keeps reading. Execute picks a command
    /// by its first word and looks for its target among the visible views, the dialog's before the
    /// activity's; a tap goes to a dialog's list whenever one shows. View walking stops at adapter
    /// views, whose rows Screen lists itself. Screen reports only the toasts, sent intents and
    /// analytics hits added since its previous call, and Start counts them from zero again.
    /// </summary>
    public static class Launcher
    {
        static int toastsSeen, intentsSeen, hitsSeen;

        public static void Main()
        {
            Console.Write(Start());
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length == 0) continue;
                Console.WriteLine("> " + line.Trim());
                try
                {
                    Console.Write(Execute(line));
                }
                catch (Exception e)
                {
                    Console.WriteLine("the app stopped: " + e);
                }
            }
        }

        /// <summary>Starts the activity whose [Activity] attribute has MainLauncher = true.</summary>
        public static string Start()
        {
            toastsSeen = intentsSeen = hitsSeen = 0;
            var main = typeof(GuidelinesAndroid.Resource).Assembly.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Device.Start(main);
            return Screen();
        }

        /// <summary>Runs one command, waits until the app is idle, and gives the screen.</summary>
        public static string Execute(string command)
        {
            var words = command.Trim().Split(' ', 2);
            string arg = words.Length > 1 ? words[1].Trim() : string.Empty;
            string problem = null;
            switch (words[0])
            {
                case "tap":
                    problem = Tap(arg);
                    break;
                case "child":
                    var list = Visible().OfType<ExpandableListView>().FirstOrDefault();
                    var numbers = arg.Split(' ');
                    if (list == null || numbers.Length != 2 || !int.TryParse(numbers[0], out int g) || !int.TryParse(numbers[1], out int c)) problem = "usage: child G C, on an expandable list";
                    else if (g >= list.ExpandableListAdapter.GroupCount || !list.IsGroupExpanded(g) || c >= list.ExpandableListAdapter.GetChildrenCount(g)) problem = "no child " + arg + " on screen";
                    else Device.Run(() => list.PerformChildClick(g, c));
                    break;
                case "menu":
                    problem = Menu(arg);
                    break;
                case "click":
                    var button = Visible().OfType<Button>().FirstOrDefault(b => Device.IdName(b.Id) == arg);
                    var alert = Device.Dialog as AlertDialog;
                    if (button != null) Device.Run(() => button.PerformClick());
                    else if (alert != null && alert.Buttons.Contains(arg)) Device.Run(() => alert.ClickButton(arg));
                    else problem = "no button " + arg;
                    break;
                case "check":
                    var radio = Visible().OfType<RadioButton>().FirstOrDefault(b => Device.IdName(b.Id) == arg);
                    if (radio != null) Device.Run(() => radio.Checked = true);
                    else problem = "no radio button " + arg;
                    break;
                case "page":
                    var pager = Visible().OfType<ViewPager>().FirstOrDefault();
                    if (pager == null || !int.TryParse(arg, out int page)) problem = "usage: page N, on a pager";
                    else Device.Run(() => pager.CurrentItem = page);
                    break;
                case "back":
                    Device.Back();
                    break;
                case "screen":
                    break;
                default:
                    problem = "unknown command; try tap N, child G C, menu NAME, click NAME, check NAME, page N, back, screen";
                    break;
            }
            return problem != null ? problem + "\n" : Screen();
        }

        static string Tap(string arg)
        {
            if (!int.TryParse(arg, out int row)) return "usage: tap N";
            var lists = Device.Dialog?.ContentView != null ? Views(Device.Dialog.ContentView).OfType<ListView>().ToList() : new List<ListView>();
            var target = lists.Count > 0 ? lists[0] : Views(Device.Top?.Views ?? new View[0]).FirstOrDefault(v => v is ListView || v is ExpandableListView);
            if (target is ListView list && row >= 0 && row < (list.Adapter?.Count ?? 0)) Device.Run(() => list.PerformItemClick(row));
            else if (target is ExpandableListView groups && row >= 0 && row < groups.ExpandableListAdapter.GroupCount) Device.Run(() => groups.PerformGroupClick(row));
            else return "no row " + row + " on screen";
            return null;
        }

        static string Menu(string name)
        {
            if (!(Device.Top is SherlockActivity activity)) return "this screen has no menu";
            if (name == "up")
            {
                Device.SelectMenuItem(Device.UpButton);
                return null;
            }
            var menu = activity.OptionsMenu;
            var item = Enumerable.Range(0, menu.Size()).Select(menu.GetItem).FirstOrDefault(i => Device.IdName(i.ItemId) == name || i.Title == name);
            if (item == null) return "no menu item " + name;
            Device.SelectMenuItem(item);
            return null;
        }

        /// <summary>The visible views: the dialog's on top of the activity's.</summary>
        static IEnumerable<View> Visible()
        {
            var roots = new List<View>();
            if (Device.Dialog?.ContentView != null) roots.Add(Device.Dialog.ContentView);
            if (Device.Top != null) roots.AddRange(Device.Top.Views);
            return Views(roots);
        }

        static IEnumerable<View> Views(params View[] roots) => Views((IEnumerable<View>)roots);

        static IEnumerable<View> Views(IEnumerable<View> roots)
        {
            foreach (var view in roots.Where(v => v.Visibility == ViewStates.Visible))
            {
                yield return view;
                var group = view as ViewGroup;
                for (int i = 0; group != null && !(view is AdapterView) && i < group.ChildCount; i++)
                {
                    foreach (var child in Views(group.GetChildAt(i))) yield return child;
                }
            }
        }

        /// <summary>The screen as text, then what happened since the last time.</summary>
        public static string Screen()
        {
            var screen = new StringBuilder();
            var top = Device.Top;
            if (top == null)
            {
                screen.AppendLine("(the app is closed)");
            }
            else
            {
                var sherlock = top as SherlockActivity;
                screen.AppendLine("== " + top.GetType().Name + " \"" + top.Title + "\"" + (sherlock?.SupportActionBar.Subtitle != null ? " - " + sherlock.SupportActionBar.Subtitle : string.Empty));
                Describe(top.Views, screen);
                if (sherlock != null && sherlock.OptionsMenu.Size() > 0)
                {
                    var menu = sherlock.OptionsMenu;
                    screen.AppendLine("menu: " + string.Join(", ", Enumerable.Range(0, menu.Size()).Select(menu.GetItem).Select(i => Device.IdName(i.ItemId) != null ? Device.IdName(i.ItemId) + " (" + i.Title + ")" : i.Title)));
                }
            }
            var dialog = Device.Dialog;
            if (dialog != null)
            {
                var alert = dialog as AlertDialog;
                screen.AppendLine("-- dialog" + (dialog.Title != null ? " \"" + dialog.Title + "\"" : string.Empty) + (alert?.Message != null ? ": " + alert.Message : string.Empty));
                if (dialog.ContentView != null) Describe(new[] { dialog.ContentView }, screen);
                if (alert != null && alert.Buttons.Any()) screen.AppendLine("  " + string.Join(" ", alert.Buttons.Select(b => "[" + b + "]")));
            }
            foreach (var toast in Device.Toasts.Skip(toastsSeen)) screen.AppendLine("toast: " + toast);
            foreach (var intent in Device.SentIntents.Skip(intentsSeen)) screen.AppendLine("sent to another app: " + Describe(intent));
            foreach (var hit in GoogleAnalytics.Core.GAServiceManager.Current.Hits.Skip(hitsSeen)) screen.AppendLine("analytics: " + hit);
            toastsSeen = Device.Toasts.Count;
            intentsSeen = Device.SentIntents.Count;
            hitsSeen = GoogleAnalytics.Core.GAServiceManager.Current.Hits.Count;
            return screen.ToString();
        }

        static void Describe(IEnumerable<View> roots, StringBuilder screen)
        {
            foreach (var view in Views(roots))
            {
                string name = Device.IdName(view.Id);
                string label = name != null ? name + ": " : string.Empty;
                switch (view)
                {
                    case RadioButton radio:
                        screen.AppendLine("  (" + (radio.Checked ? "x" : " ") + ") " + label + radio.Text);
                        break;
                    case Button button:
                        screen.AppendLine("  [" + label + button.Text + "]");
                        break;
                    case TextView text when !string.IsNullOrEmpty(text.Text):
                        screen.AppendLine("  " + label + text.Text);
                        break;
                    case ProgressBar _:
                        screen.AppendLine("  " + label + "(loading)");
                        break;
                    case WebView web:
                        screen.AppendLine("  " + label + "web page " + web.Url);
                        break;
                    case ViewPager pager:
                        screen.AppendLine("  " + label + "page " + pager.CurrentItem + " of " + pager.Adapter.Count);
                        break;
                    case ListView list:
                        screen.AppendLine("  " + label + "list");
                        int row = 0;
                        foreach (var item in list.Rows) screen.AppendLine("    " + row++ + ". " + Text(item));
                        break;
                    case ExpandableListView groups:
                        screen.AppendLine("  " + label + "expandable list");
                        var adapter = groups.ExpandableListAdapter;
                        for (int g = 0; g < adapter.GroupCount; g++)
                        {
                            screen.AppendLine("    " + g + ". " + Text(adapter.GetGroupView(g, groups.IsGroupExpanded(g), null, groups)) + (groups.IsGroupExpanded(g) ? " (open)" : string.Empty));
                            for (int c = 0; groups.IsGroupExpanded(g) && c < adapter.GetChildrenCount(g); c++)
                            {
                                screen.AppendLine("       " + g + " " + c + ". " + Text(adapter.GetChildView(g, c, c == adapter.GetChildrenCount(g) - 1, null, groups)));
                            }
                        }
                        break;
                }
            }
        }

        static string Text(View row) => string.Join(" | ", Views(row).OfType<TextView>().Select(t => t.Text).Where(t => !string.IsNullOrEmpty(t)));

        static string Describe(Intent intent)
        {
            var parts = new List<string> { intent.Action };
            if (intent.Data != null) parts.Add("data=" + intent.Data);
            if (intent.Type != null) parts.Add("type=" + intent.Type);
            if (intent.Flags != 0) parts.Add("flags=" + intent.Flags);
            foreach (var key in intent.Extras.KeySet())
            {
                var value = intent.Extras.Get(key);
                string text = value is Intent inner ? "(" + Describe(inner) + ")" : value is string[] many ? string.Join(",", many) : value?.ToString();
                parts.Add(key.Replace("android.intent.extra.", "extra.") + "=" + text.Replace("\n", "\\n"));
            }
            return string.Join(" ", parts);
        }
    }
}
