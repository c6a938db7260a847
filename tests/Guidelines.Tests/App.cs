using System.Linq;
using Android.App;
using Android.Content;
using Android.Preferences;
using AndroidHost;
using DeviceLauncher;
using Xunit;

namespace Guidelines.Tests
{
    /// <summary>
    /// The app as a user runs it: started from its MainLauncher activity on the stand-in device,
    /// with the sample content served on loopback, driven by the launcher's commands.
    /// </summary>
    static class App
    {
        public static string Start()
        {
            Assert.NotNull(Sample.Url);
            Device.Reset();
            return Launcher.Start();
        }

        /// <summary>Runs the commands in turn and gives the last screen.</summary>
        public static string Do(params string[] commands)
        {
            string screen = null;
            foreach (var command in commands)
            {
                screen = Launcher.Execute(command);
                Assert.StartsWith("==", screen);
            }
            return screen;
        }

        public static Intent Sent => Device.SentIntents.Last();

        public static string Extra(this Intent intent, string name) => intent.Extras.Get(name)?.ToString();

        public static ISharedPreferences Preferences => PreferenceManager.GetDefaultSharedPreferences(Application.Context);
    }
}
