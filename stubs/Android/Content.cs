// Stand-in for the Android platform on a device: Android.Content (contexts, intents, preferences,
// resources, assets and the package manager).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Graphics.Drawables;
using Android.OS;
using AndroidHost;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public string PackageName => (string)AndroidHost.Res.Manifest.Attribute("package");
        public PM.PackageManager PackageManager => new PM.PackageManager();
        public Res.Resources Resources => new Res.Resources();
        public Res.AssetManager Assets => new Res.AssetManager();
        public Context ApplicationContext => Android.App.Application.Context;

        public string GetString(int resId) => AndroidHost.Res.Value(resId);
        public string GetText(int resId) => AndroidHost.Res.Value(resId);

        /// <summary>
        /// Intents for other apps are only recorded and never fail here, while Android throws
        /// ActivityNotFoundException when no app can handle one.
        /// </summary>
        public void StartActivity(Intent intent) => Device.StartActivity(intent);
        public void StartActivity(Type type) => StartActivity(new Intent(this, type));
    }

    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 0x1,
        ClearTop = 0x4000000,
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraStream = "android.intent.extra.STREAM";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        public Intent(Context packageContext, Type type) { ComponentType = type; }
        public Intent(string action) { Action = action; }

        /// <summary>The activity class that the intent names, or null for one that goes to another app.</summary>
        public Type ComponentType { get; }
        public string Action { get; }
        public Android.Net.Uri Data { get; private set; }
        public string Type { get; private set; }
        public ActivityFlags Flags { get; private set; }
        public Bundle Extras { get; } = new Bundle();

        public Intent PutExtra(string name, object value)
        {
            Extras.Put(name, value);
            return this;
        }

        public string GetStringExtra(string name) => Extras.Get(name) as string;
        public int GetIntExtra(string name, int defaultValue) => Extras.Get(name) is int value ? value : defaultValue;

        public Intent SetData(Android.Net.Uri data)
        {
            Data = data;
            return this;
        }

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        public Intent SetDataAndType(Android.Net.Uri data, string type) => SetData(data).SetType(type);

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public static Intent CreateChooser(Intent target, string title) =>
            new Intent(ActionChooser).PutExtra(ExtraIntent, target).PutExtra(ExtraTitle, title);
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        int GetInt(string key, int defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutInt(string key, int value);
        bool Commit();
    }

    /// <summary>The app's one preference store, kept for the run; edits land on Commit.</summary>
    internal class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
    {
        readonly Dictionary<string, object> edits = new Dictionary<string, object>();

        public string GetString(string key, string defValue) => Device.Preferences.TryGetValue(key, out var v) ? (string)v : defValue;
        public int GetInt(string key, int defValue) => Device.Preferences.TryGetValue(key, out var v) ? (int)v : defValue;
        public ISharedPreferencesEditor Edit() => new SharedPreferences();

        public ISharedPreferencesEditor PutString(string key, string value)
        {
            edits[key] = value;
            return this;
        }

        public ISharedPreferencesEditor PutInt(string key, int value)
        {
            edits[key] = value;
            return this;
        }

        public bool Commit()
        {
            // Always returns true, whereas Android returns false when the write to storage fails.
            foreach (var edit in edits) Device.Preferences[edit.Key] = edit.Value;
            return true;
        }
    }
}

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        public static Android.Content.ISharedPreferences GetDefaultSharedPreferences(Android.Content.Context context) => new Android.Content.SharedPreferences();
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Portrait = 1,
    }

    [Flags]
    public enum ConfigChanges
    {
        KeyboardHidden = 0x20,
        Orientation = 0x80,
    }

    public class PackageInfo
    {
        public string VersionName { get; internal set; }
    }

    public class PackageManager
    {
        /// <summary>The installed package, as the manifest copied beside the app describes it.</summary>
        public PackageInfo GetPackageInfo(string packageName, int flags)
        {
            var manifest = AndroidHost.Res.Manifest;
            // An unknown package throws ArgumentException here; Android throws
            // PackageManager.NameNotFoundException.
            if ((string)manifest.Attribute("package") != packageName) throw new ArgumentException("package not installed: " + packageName);
            return new PackageInfo { VersionName = (string)manifest.Attribute(AndroidHost.Res.Ns + "versionName") };
        }
    }
}

namespace Android.Content.Res
{
    public class Resources
    {
        public class NotFoundException : Exception
        {
            public NotFoundException(string name) : base("resource not found: " + name) { }
        }

        public string GetString(int id) => AndroidHost.Res.Value(id);

        /// <summary>
        /// Only checks that the resource file exists and returns an empty Drawable, whereas Android
        /// decodes the image.
        /// </summary>
        public Drawable GetDrawable(int id)
        {
            AndroidHost.Res.File(id);
            return new Drawable();
        }
    }

    public class AssetManager
    {
        /// <summary>Opens a file of the app's Assets/ folder.</summary>
        public Stream Open(string fileName)
        {
            var path = Path.Combine(AndroidHost.Res.Folder, "Assets", fileName);
            if (!File.Exists(path)) throw new FileNotFoundException("asset not found", fileName);
            return File.OpenRead(path);
        }
    }

    public class ColorStateList : Java.Lang.Object
    {
        public Android.Graphics.Color DefaultColor { get; private set; }

        public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList { DefaultColor = color };
    }
}
