// Stand-in for the Android platform on a device: Android.App (activities, the application, dialogs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidHost;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Activity : Context
    {
        internal View ContentView;
        internal View CustomView;
        internal readonly List<Support.V4.App.Fragment> Fragments = new List<Support.V4.App.Fragment>();
        internal bool Resumed;

        public Activity()
        {
            Title = GetType().GetCustomAttribute<ActivityAttribute>()?.Label;
        }

        public Intent Intent { get; set; }
        public string Title { get; set; }
        public LayoutInflater LayoutInflater => new LayoutInflater(this);

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        protected virtual void OnRestoreInstanceState(Bundle savedInstanceState) { }

        public void SetContentView(int layoutResID) => ContentView = LayoutInflater.Inflate(layoutResID, null);
        public void SetContentView(View view) => ContentView = view;

        /// <summary>Searches the content view, then the action bar's custom view.</summary>
        public View FindViewById(int id) => ContentView?.FindViewById(id) ?? CustomView?.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        /// <summary>
        /// Always queues the action, even when called on the UI thread, whereas Android runs it at
        /// once in that case.
        /// </summary>
        public void RunOnUiThread(Action action) => Device.Looper.Post(_ => action(), null);
        public void Finish() => Device.Finish(this);

        /// <summary>The content view and the action bar's custom view, for whoever reads the screen.</summary>
        public IEnumerable<View> Views => new[] { CustomView, ContentView }.Where(v => v != null);

        /// <summary>
        /// The saved state is always null here; Android passes the saved bundle when it recreates
        /// an activity.
        /// </summary>
        internal virtual void PerformCreate() => OnCreate(null);

        internal void PerformResume()
        {
            Resumed = true;
            OnResume();
            foreach (var fragment in Fragments.ToList()) fragment.OnResume();
        }

        internal void PerformPause()
        {
            foreach (var fragment in Fragments.ToList()) fragment.OnPause();
            OnPause();
            Resumed = false;
            // The bundle is discarded and OnRestoreInstanceState is never called in this stub,
            // while Android hands the saved state back on recreation.
            OnSaveInstanceState(new Bundle());
            foreach (var fragment in Fragments.ToList()) fragment.OnSaveInstanceState(new Bundle());
        }
    }

    /// <summary>The running app's context.</summary>
    public class Application : Context
    {
        public static Context Context { get; } = new Application();
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public class Dialog : Java.Lang.Object
    {
        public Dialog(Context context) { Context = context; }

        public Context Context { get; }
        public string Title { get; private set; }
        public View ContentView { get; internal set; }
        public Window Window { get; } = new Window();

        public void SetTitle(string title) => Title = title;

        public void Show()
        {
            if (!Device.Dialogs.Contains(this)) Device.Dialogs.Add(this);
        }

        public void Hide() => Device.Dialogs.Remove(this);
        public void Dismiss() => Device.Dialogs.Remove(this);
    }

    public class AlertDialog : Dialog
    {
        readonly List<(string text, EventHandler<DialogClickEventArgs> handler)> buttons = new List<(string, EventHandler<DialogClickEventArgs>)>();

        AlertDialog(Context context) : base(context) { }

        public string Message { get; private set; }
        public IEnumerable<string> Buttons => buttons.Select(b => b.text);

        public void SetMessage(string message) => Message = message;
        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) => buttons.Add((text, handler));
        public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler) => buttons.Add((text, handler));

        /// <summary>A tap on a button: its handler runs, then the dialog closes.</summary>
        public void ClickButton(string text)
        {
            int which = buttons.FindIndex(b => b.text == text);
            // Here the which value follows call order (first button -1, second -2), whereas
            // Android fixes it by method: -1 for SetButton and -2 for SetButton2. A repeated
            // SetButton adds another button instead of replacing the first.
            buttons[which].handler?.Invoke(this, new DialogClickEventArgs(-1 - which));
            Dismiss();
        }

        public class Builder
        {
            readonly Context context;
            View view;

            public Builder(Context context) { this.context = context; }

            public Builder SetView(View view)
            {
                this.view = view;
                return this;
            }

            public AlertDialog Create() => new AlertDialog(context) { ContentView = view };
        }
    }
}
