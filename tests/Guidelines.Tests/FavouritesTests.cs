/*
 * Checks the favourites page, the third page of guideline 1, and the action list each entry opens.
 * The page reads the "favourites" preference, a string of titles each preceded by '|'. Tapping an
 * entry offers four actions by index: 0 view, 1 email, 2 remove, 3 cancel. The test edits the
 * preference directly, so it can check the stored string and what each action sends.
 */
using System.IO;
using System.Linq;
using Android.Content;
using AndroidHost;
using Xunit;

namespace Guidelines.Tests
{
    public class FavouritesTests
    {
        [Fact]
        public void FavouritesPageListsTheStoredTitlesAndOffersViewEmailRemoveAndCancel()
        {
            App.Start();
            Assert.Contains("No favourites yet.", App.Do("click Later", "tap 0", "page 2"));
            // The string starts with '|', but the first title is still listed at index 0, so with
            // three titles "Referral letter" is entry 2.
            App.Preferences.Edit().PutString("favourites", "|Screening requisition form|Guideline summary|Referral letter").Commit();
            // Going back and opening the guideline again shows the page with the edited
            // preference.
            var screen = App.Do("back", "tap 0", "page 2");
            Assert.Contains("2. Referral letter", screen);
            Assert.DoesNotContain("No favourites yet.", screen);
            Assert.Contains("2. Remove from favourites", App.Do("tap 0"));

            // View on a local asset sends a file URI whose bytes must equal Assets/form.pdf. For
            // the other two titles, View sends their web address instead.
            App.Do("tap 0");
            Assert.Equal("application/pdf", App.Sent.Type);
            Assert.Equal(File.ReadAllBytes("Assets/form.pdf"), File.ReadAllBytes(App.Sent.Data.ToString().Replace("file://", string.Empty)));
            App.Do("tap 1", "tap 0");
            Assert.Equal("https://screening.example/files/summary-en.pdf", App.Sent.Data.ToString());
            App.Do("tap 2", "tap 0");
            Assert.Equal("https://screening.provider.example/content/files/referral-en.pdf", App.Sent.Data.ToString());

            // Email sets the subject and attaches the local file as a stream. For a web entry, the
            // address goes in the text extra.
            App.Do("tap 0", "tap 1");
            Assert.Equal("Screening document", App.Sent.Extra(Intent.ExtraSubject));
            Assert.NotNull(App.Sent.Extra(Intent.ExtraStream));
            App.Do("tap 2", "tap 1");
            Assert.Equal("https://screening.provider.example/content/files/referral-en.pdf", App.Sent.Extra(Intent.ExtraText));

            // Cancel must close the list with no dialog left open and no intent sent, so the count
            // before and after must match.
            int sent = Device.SentIntents.Count;
            App.Do("tap 0", "tap 3");
            Assert.Null(Device.Dialog);
            Assert.Equal(sent, Device.SentIntents.Count);

            // Removing entry 1 leaves the leading '|' and the other two titles in order, so
            // "Referral letter" moves up to index 1.
            screen = App.Do("tap 1", "tap 2");
            Assert.Equal("|Screening requisition form|Referral letter", App.Preferences.GetString("favourites", null));
            Assert.Equal("Removed from favourites", Device.Toasts.Last());
            Assert.DoesNotContain("Guideline summary", screen);
            Assert.Contains("1. Referral letter", screen);
        }
    }
}
