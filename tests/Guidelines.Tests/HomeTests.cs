/*
 * Checks the home screen: which guidelines it lists, the update prompt shown on start, the
 * analytics line, and what happens when the service request fails. It also covers the store link,
 * switching language, and sharing the app by email. The language is kept in the "lang" preference,
 * and the home screen follows it even when it is changed from another screen. One test points
 * GUIDELINES_URL elsewhere and restores it in a finally block, because the variable is
 * process-wide.
 */
using System;
using System.Linq;
using Android.Content;
using AndroidHost;
using DeviceLauncher;
using GuidelinesAndroid;
using Xunit;

namespace Guidelines.Tests
{
    public class HomeTests
    {
        [Fact]
        public void ListsTheGuidelinesThatThisVersionCanShowAndPromptsOnce()
        {
            // App.Start returns the first screen, with the list loaded and no "(loading)" row
            // left.
            var screen = App.Start();
            Assert.IsType<MainActivity>(Device.Top);
            Assert.Contains("titleTextView: Guidelines", screen);
            Assert.Contains("0. Breast cancer screening", screen);
            // "2" has no '.', so the catch keeps it; "1.2" needs a newer app.
            Assert.Contains("1. Cervical cancer screening", screen);
            Assert.DoesNotContain("Colorectal", screen);
            Assert.DoesNotContain("(loading)", screen);
            // The update dialog is shown over the home list at start.
            Assert.Contains("-- dialog \"Update Required\"", screen);
            Assert.Contains("analytics: UA-XXXXXXXX-X Cancer Screening 1.1 screenview HomeScreen", screen);

            // After two language changes redraw the list, the prompt does not appear again, and no
            // intent has been sent.
            screen = App.Do("click Later", "menu actionBarShareLbl", "click frenchButton", "menu actionBarShareLbl", "click englishButton");
            Assert.DoesNotContain("Update Required", screen);
            Assert.Empty(Device.SentIntents);
        }

        [Fact]
        public void AServiceErrorLeavesTheAppRunning()
        {
            // Reading Sample.Url runs its static constructor, which starts the service and sets
            // GUIDELINES_URL, before the variable is changed.
            Assert.NotNull(Sample.Url);
            // Swapping "/app/" for "/none/" gives an address whose request fails. The app must
            // still show MainActivity, with no guidelines listed.
            Environment.SetEnvironmentVariable("GUIDELINES_URL", Sample.Url.Replace("/app/", "/none/"));
            try
            {
                Device.Reset();
                var screen = Launcher.Start();
                Assert.IsType<MainActivity>(Device.Top);
                Assert.DoesNotContain("Breast", screen);
            }
            finally
            {
                // Restored in finally so later tests in the same process reach the working address
                // even if an assertion failed.
                Environment.SetEnvironmentVariable("GUIDELINES_URL", Sample.Url);
            }
        }

        [Fact]
        public void UpdateOpensTheStoreListing()
        {
            App.Start();
            // Update closes the dialog and sends ACTION_VIEW to the store listing.
            var screen = App.Do("click Update");
            Assert.DoesNotContain("Update Required", screen);
            Assert.Equal(Intent.ActionView, App.Sent.Action);
            Assert.Equal("market://details?id=com.example.guidelines", App.Sent.Data.ToString());
        }

        [Fact]
        public void LanguageDialogRedrawsTheListAndStoresTheLanguage()
        {
            App.Start();
            // Choosing French closes the dialog, redraws the title and list in French, and stores
            // 2 under "lang". The 1 passed to GetInt is only the fallback when the key is absent.
            var screen = App.Do("click Later", "menu actionBarShareLbl", "click frenchButton");
            Assert.Null(Device.Dialog);
            Assert.Contains("titleTextView: Directives", screen);
            Assert.Contains("0. Dépistage du cancer du sein", screen);
            Assert.DoesNotContain("Breast", screen);
            Assert.Equal(2, App.Preferences.GetInt("lang", 1));
        }

        [Fact]
        public void ReturningHomeFollowsTheLanguageStoredOnAnotherScreen()
        {
            App.Start();
            // The language is changed from the documents screen's own menu, using frButton there
            // rather than frenchButton.
            App.Do("click Later", "tap 0", "menu Documents", "menu home_menu", "click frButton");
            // Going back twice reaches home, which shows French because it reads the stored
            // language.
            var screen = App.Do("back", "back");
            Assert.IsType<MainActivity>(Device.Top);
            Assert.Contains("titleTextView: Directives", screen);
            Assert.Contains("0. Dépistage du cancer du sein", screen);
        }

        [Fact]
        public void ShareSendsTheDecodedMailtoOfTheLanguage()
        {
            App.Start();
            // Share sends an email intent whose subject and body come from the language's mailto
            // entry, decoded so the body holds real line breaks.
            App.Do("click Later", "menu actionBarShare");
            Assert.Equal(Intent.ActionSend, App.Sent.Action);
            Assert.Equal("message/rfc822", App.Sent.Type);
            Assert.Equal("Breast cancer screening", App.Sent.Extra(Intent.ExtraSubject));
            Assert.Equal("Screening guidelines for clinicians.\n\nDownload the app.", App.Sent.Extra(Intent.ExtraText));

            // In French, the subject changes too. Two share intents in total are recorded.
            App.Do("menu actionBarShareLbl", "click frenchButton", "menu actionBarShare");
            Assert.Equal("Dépistage du cancer du sein", App.Sent.Extra(Intent.ExtraSubject));
            Assert.Equal(2, Device.SentIntents.Count);
        }
    }
}
