/*
 * Drives the guideline screen reached by dismissing the update prompt and tapping the first home
 * entry. It covers the pager, the expandable groups, the options menu, the contact dialog and the
 * French guideline. Each test starts the app again through OpenGuideline or App.Start, so no test
 * depends on another's screen state. Results are read from the screen text that App.Do returns,
 * from the top activity, and from the intents recorded by Device.
 */
using Android.Content;
using AndroidHost;
using GuidelinesAndroid;
using Xunit;

namespace Guidelines.Tests
{
    public class GuidelineTests
    {
        /// <summary>
        /// Starts a fresh app, clicks Later on the update dialog, then taps guideline 0. It returns
        /// the first pager page of guideline 1.
        /// </summary>
        static string OpenGuideline()
        {
            App.Start();
            return App.Do("click Later", "tap 0");
        }

        [Fact]
        public void TapOpensTheGuidelineWithAPagePerHomeItemAndTheFavourites()
        {
            var screen = OpenGuideline();
            // The guideline is passed as the int extra "guidelineId". Reading 0, the default,
            // would mean the extra was missing.
            var activity = Assert.IsType<tabbedActivity>(Device.Top);
            Assert.Equal(1, activity.Intent.GetIntExtra("guidelineId", 0));
            Assert.Equal("Breast cancer screening", activity.Title);
            Assert.Contains("indicator: Screening", screen);
            // Three pages: guideline 1's two home items plus the favourites page.
            Assert.Contains("pager: page 0 of 3", screen);
            Assert.Contains("headerText: Who should be screened?", screen);
            Assert.Contains("0. Women aged 50 to 74", screen);

            screen = App.Do("page 1");
            Assert.Contains("indicator: Documents", screen);
            Assert.Contains("0. Screening requisition form", screen);
            // Only the first page has a header text. The Documents page shows its list without
            // one.
            Assert.DoesNotContain("headerText", screen);
            Assert.Contains("indicator: Favourites", App.Do("page 2"));
        }

        [Fact]
        public void GroupsOpenOneAtATimeAndLinksOpenTheirSection()
        {
            OpenGuideline();
            // Tapping a group row marks it "(open)" and lists its children as "group child".
            // Tapping the same row again closes it.
            var screen = App.Do("tap 0");
            Assert.Contains("0. Women aged 50 to 74 (open)", screen);
            Assert.Contains("0 0. Screening interval", screen);
            Assert.DoesNotContain("(open)", App.Do("tap 0"));

            // Child 0 1 opens no new activity. Child 0 0 opens a web view titled with the child's
            // text, with a header view above the page.
            App.Do("tap 0", "child 0 1");
            Assert.IsType<tabbedActivity>(Device.Top);
            screen = App.Do("child 0 0");
            Assert.IsType<webViewActivity>(Device.Top);
            Assert.Equal("Screening interval", Device.Top.Title);
            Assert.Contains("webViewHeaderView: Mammography", screen);
            Assert.Contains("webView: web page https://screening.example/pages/interval-en.html", screen);

            // Row 2 is a link: it sends ACTION_VIEW with its address, and no group is shown open
            // afterwards.
            screen = App.Do("back", "tap 2");
            Assert.DoesNotContain("(open)", screen);
            Assert.Equal(Intent.ActionView, App.Sent.Action);
            Assert.Equal("https://screening.example/patients-en", App.Sent.Data.ToString());
            // Row 3 neither changes the activity nor sends anything, so only the link intent is
            // recorded. Row 1 opens a web view.
            App.Do("tap 3");
            Assert.IsType<tabbedActivity>(Device.Top);
            Assert.Single(Device.SentIntents);
            App.Do("tap 1");
            Assert.IsType<webViewActivity>(Device.Top);
        }

        [Fact]
        public void OptionsMenuHoldsTheTopLevelItemsInOrderAndOpensEach()
        {
            // The menu lists the top-level items in their stored order, with the feedback item
            // last. "Forms" is not one of them.
            var screen = OpenGuideline();
            Assert.Contains("menu: Screening interval, Documents, Program website, All guidelines, feedbackMenuItem (Contact us)", screen);
            Assert.DoesNotContain("Forms", screen);

            App.Do("menu Screening interval");
            Assert.IsType<webViewActivity>(Device.Top);
            screen = App.Do("back", "menu Documents");
            // Documents opens pdfActivity with sectionId "105" as a string extra, matching the
            // home item that links to section 105.
            Assert.Equal("105", Assert.IsType<pdfActivity>(Device.Top).Intent.GetStringExtra("sectionId"));
            Assert.Contains("== pdfActivity \"Documents\" - Documents", screen);
            // Program website sends a view intent to its address. All guidelines returns to
            // MainActivity.
            App.Do("back", "menu Program website");
            Assert.Equal("https://screening.example/en", App.Sent.Data.ToString());
            App.Do("menu All guidelines");
            Assert.IsType<MainActivity>(Device.Top);
        }

        [Fact]
        public void FeedbackSendsEmailOrDialsOrOnlyCloses()
        {
            OpenGuideline();
            // Both radio buttons start unchecked, shown as "( )".
            var screen = App.Do("menu Contact us");
            Assert.Contains("textView1: Contact us", screen);
            Assert.Contains("( ) radEmail: By email", screen);
            Assert.Contains("[buttonDiscard: Cancel]", screen);

            // With email chosen, Done closes the dialog and sends ACTION_SEND with a one-address
            // array and the feedback subject.
            App.Do("check radEmail", "click buttonDone");
            Assert.Null(Device.Dialog);
            Assert.Equal(Intent.ActionSend, App.Sent.Action);
            Assert.Equal(new[] { "guidelines@screening.example" }, (string[])App.Sent.Extras.Get(Intent.ExtraEmail));
            Assert.Equal("Guideline feedback", App.Sent.Extra(Intent.ExtraSubject));

            // Checking phone after email leaves phone selected, so Done dials the number instead.
            App.Do("menu Contact us", "check radEmail", "check radPhone", "click buttonDone");
            Assert.Equal(Intent.ActionDial, App.Sent.Action);
            Assert.Equal("tel:1-800-555-0199", App.Sent.Data.ToString());

            // Done with nothing checked and Cancel both close the dialog without sending. The
            // count stays at the 2 intents sent above.
            App.Do("menu Contact us", "click buttonDone", "menu Contact us", "click buttonDiscard");
            Assert.Null(Device.Dialog);
            Assert.Equal(2, Device.SentIntents.Count);
        }

        [Fact]
        public void FrenchGuidelineSpeaksFrench()
        {
            App.Start();
            // Switching to French on the home screen first makes tap 0 open guideline 2, the
            // French one, with French page labels.
            var screen = App.Do("click Later", "menu actionBarShareLbl", "click frenchButton", "tap 0", "page 2");
            Assert.Equal(2, Device.Top.Intent.GetIntExtra("guidelineId", 0));
            Assert.Contains("indicator: Favoris", screen);
            Assert.Contains("Aucun favori.", screen);

            screen = App.Do("menu Intervalle de dépistage");
            Assert.Contains("webView: web page https://screening.example/pages/interval-fr.html", screen);
            // The French interval page has no header view, unlike the English one.
            Assert.DoesNotContain("webViewHeaderView", screen);

            screen = App.Do("back", "menu Nous joindre");
            Assert.Contains("( ) radPhone: Par téléphone", screen);
            Assert.Contains("[buttonDiscard: Annuler]", screen);
            App.Do("check radEmail", "click buttonDone");
            // The French dialog uses its own address and subject.
            Assert.Equal("directives@screening.example", ((string[])App.Sent.Extras.Get(Intent.ExtraEmail))[0]);
            Assert.Equal("Commentaires sur la directive", App.Sent.Extra(Intent.ExtraSubject));
        }
    }
}
