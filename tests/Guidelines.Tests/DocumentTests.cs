/*
 * These tests drive the documents screen end to end. Each starts the app, clicks Later, opens row
 * 0 and its Documents menu item, then taps rows and the option lists they open. Each then checks
 * what left the app: the last sent intent, toasts, the favourites and lang preferences, and
 * analytics hits. Row and option numbers are the ones the launcher prints.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using AndroidHost;
using GuidelinesAndroid;
using GuidelinesPCL;
using Xunit;

namespace Guidelines.Tests
{
    public class DocumentTests
    {
        static string OpenDocuments()
        {
            App.Start();
            return App.Do("click Later", "tap 0", "menu Documents");
        }

        static void OpenSection(string sectionId)
        {
            // Starts pdfActivity straight from the top activity with a sectionId extra, going
            // through Device.Run like the launcher's own actions.
            Device.Run(() => Device.Top.StartActivity(new Intent(Device.Top, typeof(pdfActivity)).PutExtra("sectionId", sectionId)));
        }

        static string Attached(Intent intent) => intent.Extra(Intent.ExtraStream).Replace("file://", string.Empty);

        [Fact]
        public void TapOnADocumentOrLinkOffersItsOptionsAndOtherEntriesDoNothing()
        {
            var screen = OpenDocuments();
            Assert.Contains("3. Screening program website", screen);
            // While a dialog shows a list, Launcher's tap goes to that list rather than to the
            // activity's. Every two-tap command below relies on this: the first tap picks the row,
            // the second its option.
            screen = App.Do("tap 3");
            Assert.Contains("0. View document", screen);
            Assert.Contains("1. Share document", screen);
            Assert.Contains("2. Add to favourites", screen);
            Assert.Contains("3. Duplicate the form and send as email", screen);

            App.Do("back");
            OpenSection("102");
            // Row 0 of section 102 is expected to open no dialog at all.
            App.Do("tap 0");
            Assert.Null(Device.Dialog);
        }

        [Fact]
        public void ViewOpensWebAddressesCopiesBundledFormsAndFallsBackToTheContentAddress()
        {
            OpenDocuments();
            // Row 1 has a web address and is opened directly with ACTION_VIEW. Row 0 below, a
            // bundled form, is copied to a file, offered through a chooser that wraps a PDF view
            // intent, and logged as an analytics event naming its asset path.
            App.Do("tap 1", "tap 0");
            Assert.Equal(Intent.ActionView, App.Sent.Action);
            Assert.Equal("https://screening.example/files/summary-en.pdf", App.Sent.Data.ToString());

            App.Do("tap 0", "tap 0");
            Assert.Equal(Intent.ActionChooser, App.Sent.Action);
            var view = (Intent)App.Sent.Extras.Get(Intent.ExtraIntent);
            Assert.Equal("application/pdf", view.Type);
            Assert.Equal(File.ReadAllBytes("Assets/form.pdf"), File.ReadAllBytes(view.Data.ToString().Replace("file://", string.Empty)));
            Assert.EndsWith("event Resources/internal/form.pdf 0", GoogleAnalytics.Core.GAServiceManager.Current.Hits.Last());

            App.Do("tap 2", "tap 0");
            Assert.Equal("https://screening.example/content/files/referral-en.pdf", App.Sent.Data.ToString());
        }

        [Fact]
        public void ShareAttachesABundledFormAndLinksTheOthers()
        {
            OpenDocuments();
            App.Do("tap 0", "tap 1");
            Assert.Equal("Screening document", App.Sent.Extra(Intent.ExtraSubject));
            Assert.Equal(File.ReadAllBytes("Assets/form.pdf"), File.ReadAllBytes(Attached(App.Sent)));
            App.Do("tap 1", "tap 1");
            Assert.Equal("https://screening.example/files/summary-en.pdf", App.Sent.Extra(Intent.ExtraText));
            App.Do("tap 2", "tap 1");
            Assert.Equal("https://screening.example/content/files/referral-en.pdf", App.Sent.Extra(Intent.ExtraText));
            Assert.Null(App.Sent.Extra(Intent.ExtraStream));
        }

        [Fact]
        public void FavouritesAreAddedAndRemovedInThePreference()
        {
            OpenDocuments();
            // Rows 0, 1 and 2 each take option 2. The preference keeps their titles in that order,
            // each led by "|", with one toast per add.
            App.Do("tap 0", "tap 2", "tap 1", "tap 2", "tap 2", "tap 2");
            Assert.Equal("|Screening requisition form|Guideline summary|Referral letter", App.Preferences.GetString("favourites", null));
            Assert.Equal(new[] { "Added to favourites", "Added to favourites", "Added to favourites" }, Device.Toasts);

            // Once a row is a favourite, option 2 becomes Remove; removing the middle title leaves
            // the other two in order.
            Assert.Contains("2. Remove from favourites", App.Do("tap 1"));
            App.Do("tap 2");
            Assert.Equal("|Screening requisition form|Referral letter", App.Preferences.GetString("favourites", null));
            Assert.Equal("Removed from favourites", Device.Toasts.Last());
        }

        [Fact]
        public void DuplicateMailsACopyOfTheFormToTheContactAddress()
        {
            OpenDocuments();
            // The bundled form goes out as a mail with its title as the subject and a copy of the
            // file attached, while the linked document goes out as its address in the text.
            App.Do("tap 0", "tap 3");
            Assert.Equal(Intent.ActionSend, App.Sent.Action);
            Assert.Equal(new[] { "guidelines@screening.example" }, (string[])App.Sent.Extras.Get(Intent.ExtraEmail));
            Assert.Equal("Screening requisition form", App.Sent.Extra(Intent.ExtraSubject));
            Assert.Equal(File.ReadAllBytes("Assets/form.pdf"), File.ReadAllBytes(Attached(App.Sent)));

            App.Do("tap 2", "tap 3");
            Assert.Equal("https://screening.example/content/files/referral-en.pdf", App.Sent.Extra(Intent.ExtraText));
        }

        [Fact]
        public void LanguageItemOpensTheOtherLanguageSectionAndUpFinishes()
        {
            OpenDocuments();
            // home_menu's frButton opens the French section and stores lang 2; repeating it after
            // back gives the same French section.
            var screen = App.Do("menu home_menu", "click frButton");
            Assert.Contains("== pdfActivity \"Documents\" - Formulaires et résumés", screen);
            Assert.Contains("0. Formulaire de demande de dépistage", screen);
            Assert.Contains("0. Voir le document", App.Do("tap 0"));
            Assert.Equal(2, App.Preferences.GetInt("lang", 1));

            screen = App.Do("back", "menu home_menu", "click frButton");
            Assert.Contains("0. Formulaire de demande de dépistage", screen);
            App.Do("menu up");
            Assert.IsType<tabbedActivity>(Device.Top);
        }

        [Fact]
        public void ShareItemDecodesTheMailtoWithOrWithoutABody()
        {
            OpenDocuments();
            App.Do("menu share_menu");
            Assert.Equal("Breast cancer screening", App.Sent.Extra(Intent.ExtraSubject));
            Assert.Equal("Screening guidelines for clinicians.\n\nDownload the app.", App.Sent.Extra(Intent.ExtraText));

            // Adds a section whose share mailto has a subject and no body, so the text extra is
            // expected to be an empty string.
            jsonData.addSections(9101, new Sections
            {
                SectionId = 9101,
                GuidelineId = 9100,
                Language = "English",
                Questions1 = new List<Questions1> { new Questions1 { TypeId = 5, TextTitle = "Share without body", EmailButton = true, ExtraData = "mailto:?subject=No%20body" } }
            });
            OpenSection("9101");
            App.Do("menu share_menu");
            Assert.Equal("No body", App.Sent.Extra(Intent.ExtraSubject));
            Assert.Equal(string.Empty, App.Sent.Extra(Intent.ExtraText));
        }
    }
}
