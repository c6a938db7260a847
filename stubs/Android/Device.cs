// Stand-in for the Android platform on a device: the part of the system that runs the app.
// It keeps the activity stack and the dialogs on screen, runs one UI thread (a looper), reads the
// app's resources, and records what the app hands to other apps (intents) and the toasts it shows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Xamarin.ActionbarSherlockBinding.App;
using Xamarin.ActionbarSherlockBinding.Views;

namespace AndroidHost
{
    /// <summary>The device: what is on screen, what happened, and the user's way in.</summary>
    public static class Device
    {
        public static readonly Looper Looper = new Looper();
        internal static readonly List<Activity> Stack = new List<Activity>();
        internal static readonly List<Dialog> Dialogs = new List<Dialog>();
        internal static readonly Dictionary<string, object> Preferences = new Dictionary<string, object>();
        public static readonly List<string> Toasts = new List<string>();
        /// <summary>Intents that went to other apps (viewer, mail, dialer, store, chooser).</summary>
        public static readonly List<Intent> SentIntents = new List<Intent>();

        public static Activity Top => Stack.LastOrDefault();
        /// <summary>The dialog on top of the top activity's window.</summary>
        public static Dialog Dialog => Dialogs.LastOrDefault(d => d.Context == Top);

        /// <summary>Runs a user action on the UI thread, then the looper until the app is idle.</summary>
        public static void Run(Action action)
        {
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(Looper);
            try
            {
                Looper.Post(_ => action(), null);
                Looper.RunUntilIdle();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        /// <summary>Starts the app at one of its activities, as the launcher icon does.</summary>
        public static void Start(Type activity)
        {
            Res.App = activity.Assembly;
            Run(() => Application.Context.StartActivity(activity));
        }

        /// <summary>The back key: closes the dialog on top, else finishes the activity on top.</summary>
        public static void Back()
        {
            Run(() =>
            {
                if (Dialog != null) Dialog.Dismiss();
                else Top?.Finish();
            });
        }

        /// <summary>Chooses an options-menu item (or the up button) of the activity on top.</summary>
        public static void SelectMenuItem(IMenuItem item)
        {
            var activity = (SherlockActivity)Top;
            Run(() =>
            {
                activity.OnPrepareOptionsMenu(activity.OptionsMenu);
                activity.OnOptionsItemSelected(item);
            });
        }

        /// <summary>The up button of the action bar.</summary>
        public static IMenuItem UpButton => new MenuItem(Top, Android.Resource.Id.Home, 0, "up");

        public static void Reset()
        {
            Stack.Clear();
            Dialogs.Clear();
            Preferences.Clear();
            Toasts.Clear();
            SentIntents.Clear();
            GoogleAnalytics.Core.GAServiceManager.Current.Hits.Clear();
        }

        /// <summary>The id name of a resource id, from the app's generated Resource class.</summary>
        public static string IdName(int id) => Res.Name(id)?.Split('/')[1];

        internal static void StartActivity(Intent intent)
        {
            if (intent.ComponentType == null)
            {
                SentIntents.Add(intent);
                return;
            }
            // As on a device, the new activity starts once the current message is done.
            Looper.Post(_ => Launch(intent), null);
        }

        static void Launch(Intent intent)
        {
            var previous = Top;
            if (previous != null)
            {
                previous.PerformPause();
                if (previous.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
                {
                    Stack.Remove(previous);
                }
            }
            var activity = (Activity)Activator.CreateInstance(intent.ComponentType);
            activity.Intent = intent;
            Stack.Add(activity);
            activity.PerformCreate();
            activity.PerformResume();
        }

        internal static void Finish(Activity activity)
        {
            bool wasTop = activity == Top;
            if (activity.Resumed) activity.PerformPause();
            Stack.Remove(activity);
            Dialogs.RemoveAll(d => d.Context == activity);
            if (wasTop) Top?.PerformResume();
        }
    }

    /// <summary>
    /// The UI thread's message queue. It counts the async void operations that are running, so
    /// RunUntilIdle can wait for a download and its continuations without sleeping.
    /// </summary>
    public sealed class Looper : SynchronizationContext
    {
        readonly Queue<(SendOrPostCallback, object)> queue = new Queue<(SendOrPostCallback, object)>();
        int operations;

        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(60);

        public override void Post(SendOrPostCallback d, object state)
        {
            lock (queue)
            {
                queue.Enqueue((d, state));
                Monitor.PulseAll(queue);
            }
        }

        public override SynchronizationContext CreateCopy() => this;

        public override void OperationStarted() => Interlocked.Increment(ref operations);

        public override void OperationCompleted()
        {
            lock (queue)
            {
                operations--;
                Monitor.PulseAll(queue);
            }
        }

        public void RunUntilIdle()
        {
            var deadline = DateTime.UtcNow + Timeout;
            while (true)
            {
                (SendOrPostCallback callback, object state) message;
                lock (queue)
                {
                    while (queue.Count == 0)
                    {
                        if (operations == 0) return;
                        var left = deadline - DateTime.UtcNow;
                        if (left <= TimeSpan.Zero || !Monitor.Wait(queue, left))
                        {
                            throw new TimeoutException("the app did not become idle");
                        }
                    }
                    message = queue.Dequeue();
                }
                message.callback(message.state);
            }
        }
    }

    /// <summary>
    /// The app's resources: ids are named through its generated Resource class, and the files
    /// are read from the Resources/ and Assets/ folders and the manifest copied beside it.
    /// </summary>
    internal static class Res
    {
        static Assembly app;
        static Dictionary<int, string> names;
        static Dictionary<string, string> values;

        public static Assembly App
        {
            get => app;
            set
            {
                app = value;
                names = null;
                values = null;
            }
        }

        public static string Folder => Path.GetDirectoryName(app.Location);

        static Dictionary<int, string> Names
        {
            get
            {
                if (names == null)
                {
                    names = new Dictionary<int, string> { [Android.Resource.Id.Home] = "id/home" };
                    var resource = app.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
                    foreach (var kind in new[] { "Layout", "Id", "String", "Color", "Drawable", "Menu" })
                    {
                        foreach (var constant in resource.GetNestedType(kind)?.GetFields() ?? new FieldInfo[0])
                        {
                            names[(int)constant.GetValue(null)] = kind.ToLowerInvariant() + "/" + constant.Name;
                        }
                    }
                }
                return names;
            }
        }

        /// <summary>"kind/name" of a resource id, or null.</summary>
        public static string Name(int id) => Names.TryGetValue(id, out var name) ? name : null;

        public static int Id(string kindAndName)
        {
            var found = Names.FirstOrDefault(n => n.Value == kindAndName);
            if (found.Value == null) throw new Android.Content.Res.Resources.NotFoundException(kindAndName);
            return found.Key;
        }

        static string Require(int id) => Name(id) ?? throw new Android.Content.Res.Resources.NotFoundException("0x" + id.ToString("x"));

        /// <summary>The file of a layout, menu or drawable id.</summary>
        public static string File(int id)
        {
            var parts = Require(id).Split('/');
            var dir = Path.Combine(Folder, "Resources", parts[0]);
            var file = Directory.Exists(dir) ? Directory.GetFiles(dir).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == parts[1]) : null;
            return file ?? throw new Android.Content.Res.Resources.NotFoundException(Require(id));
        }

        public static XElement Xml(int id) => XDocument.Load(File(id)).Root;

        /// <summary>A string or colour value from values/*.xml.</summary>
        public static string Value(int id)
        {
            if (values == null)
            {
                values = new Dictionary<string, string>();
                foreach (var file in Directory.GetFiles(Path.Combine(Folder, "Resources", "values"), "*.xml"))
                {
                    foreach (var e in XDocument.Load(file).Root.Elements())
                    {
                        values[e.Name.LocalName + "/" + (string)e.Attribute("name")] = e.Value.Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n");
                    }
                }
            }
            var name = Require(id);
            return values.TryGetValue(name, out var value) ? value : throw new Android.Content.Res.Resources.NotFoundException(name);
        }

        /// <summary>An attribute's text: a literal, or "@string/name".</summary>
        public static string Text(string text) => text != null && text.StartsWith("@string/") ? Value(Id(text.Substring(1))) : text;

        public static readonly XNamespace Ns = "http://schemas.android.com/apk/res/android";

        public static XElement Manifest => XDocument.Load(Path.Combine(Folder, "AndroidManifest.xml")).Root;
    }
}
