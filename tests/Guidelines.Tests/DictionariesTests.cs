/*
 * These tests pin down, through Dictionaries' shared static tables, which addToDict code files an
 * entry where and which getter reads it back. They cover the cases where add and read codes
 * differ, where a repeated key throws or is dropped, and where an unknown key gives null, 0 or an
 * empty string. Most tests keep their keys in a block of their own (7001, 7101 and so on) and put
 * the key in their titles. Checks on tables that other tests also fill use Contains rather than
 * Equal.
 */
using System;
using System.Collections.Generic;
using GuidelinesPCL;
using Xunit;

namespace Guidelines.Tests
{
    /// <summary>Dictionaries has no reset, so each test uses keys of its own.</summary>
    public class DictionariesTests
    {
        /// <summary>
        /// The key defaults to 0, so tests that file entries by title, sectionId or secondValue
        /// leave it out; every optional argument left out reaches addToDict as null.
        /// </summary>
        static void Add(int dict, int key = 0, string value = null, List<string> list = null, int? sectionId = null, string secondValue = null)
        {
            Dictionaries.addToDict(dict, key, value, list, sectionId, secondValue);
        }

        [Fact]
        public void CodesZeroToThreeKeepTheFirstEntryAndBuildTheTopLevel()
        {
            var english = new List<string> { "Child" };
            var french = new List<string> { "Enfant" };
            // Codes 0 and 2 hold the English and French top-level titles, and codes 1 and 3 hold
            // their dropdown lists under the same key. A second add of a key that is already held
            // neither throws nor replaces, so "Top again", "Haut encore" and the empty lists are
            // expected to be dropped.
            Add(0, 7001, "Top");
            Add(0, 7001, "Top again");
            Add(1, 7001, list: english);
            Add(1, 7001, list: new List<string>());
            Add(2, 7001, "Haut");
            Add(2, 7001, "Haut encore");
            Add(3, 7001, list: french);
            Add(3, 7001, list: new List<string>());

            Assert.Contains("Top", Dictionaries.getTopLevel(0, string.Empty, "English"));
            Assert.DoesNotContain("Top again", Dictionaries.getTopLevel(0, string.Empty, "English"));
            Assert.Contains("Haut", Dictionaries.getTopLevel(0, string.Empty, "French"));
            Assert.DoesNotContain("Haut encore", Dictionaries.getTopLevel(0, string.Empty, "French"));
            // getDropdown finds the list from the title through their shared key 7001 and is
            // expected to give back the very instance that was added; an unknown title gives an
            // empty list.
            Assert.Same(english, Dictionaries.getDropdown(0, "Top", "English"));
            Assert.Same(french, Dictionaries.getDropdown(0, "Haut", "French"));
            Assert.Empty(Dictionaries.getDropdown(0, "Unknown", "English"));
        }

        [Fact]
        public void OtherCodesThrowOnARepeatAndUnhandledCodesAreIgnored()
        {
            // Unlike codes 0 to 3, code 12 throws ArgumentException when a key repeats.
            Add(12, 7101, "<p>en</p>");
            Assert.Throws<ArgumentException>(() => Add(12, 7101, "<p>again</p>"));
            Add(5, 7101, "<p>fr</p>");
            // Code 24 with key 7101 throws as well, so it files into a table that already holds
            // 7101 from one of the two adds above it.
            Assert.Throws<ArgumentException>(() => Add(24, 7101, "<p>24</p>"));
            Add(15, 7101, "Section");
            Add(20, 7101, "Section fr");
            // Adds with codes 16 and 31 are expected to leave nothing that a read with code 16
            // sees, so getFromDict(16, 7102) stays null.
            Add(16, 7102, "ignored");
            Add(31, 7102, "ignored");

            // Read codes differ from add codes: the French HTML added with code 5 is read with
            // code 2, and the French title added with 20 is read with 16. Reading with code 5
            // gives an empty string, where a missing key under code 16 gives null.
            Assert.Equal("<p>en</p>", Dictionaries.getFromDict(12, 7101));
            Assert.Equal("<p>fr</p>", Dictionaries.getFromDict(2, 7101));
            Assert.Equal("Section", Dictionaries.getFromDict(15, 7101));
            Assert.Equal("Section fr", Dictionaries.getFromDict(16, 7101));
            Assert.Null(Dictionaries.getFromDict(16, 7102));
            Assert.Equal(string.Empty, Dictionaries.getFromDict(5, 7101));

            // Lookups by title or by HTML search only the named language's table, so a French
            // value asked for in English gives 0; an unknown section gives an empty string.
            Assert.Equal(7101, Dictionaries.getSectionId("Section", "English"));
            Assert.Equal(7101, Dictionaries.getSectionId("Section fr", "French"));
            Assert.Equal(0, Dictionaries.getSectionId("Section fr", "English"));
            Assert.Equal("<p>en</p>", Dictionaries.getSection(7101, "English"));
            Assert.Equal("<p>fr</p>", Dictionaries.getSection(7101, "French"));
            Assert.Equal(string.Empty, Dictionaries.getSection(7199, "English"));
            Assert.Equal(7101, Dictionaries.getHtmlId("<p>en</p>", "English"));
            Assert.Equal(7101, Dictionaries.getHtmlId("<p>fr</p>", "French"));
            Assert.Equal(0, Dictionaries.getHtmlId("<p>fr</p>", "English"));
        }

        [Fact]
        public void FlowchartTitlesReadBothWaysAndANullIdReadsAsZero()
        {
            Add(10, value: "Flow 7201", sectionId: 7201);
            Add(10, value: "Flow without id");
            Add(11, value: "Flux 7202", sectionId: 7202);

            // A title added with no sectionId reads back with key 0, yet id 0 does not read back
            // that title. The English table (code 10) and the French one (code 11) are separate,
            // so a French read of an English title gives 0.
            Assert.Equal(7201, Dictionaries.getKeyFromDict(0, "Flow 7201", "English"));
            Assert.Equal(0, Dictionaries.getKeyFromDict(0, "Flow without id", "English"));
            Assert.Equal(0, Dictionaries.getKeyFromDict(0, "Flow 7201", "French"));
            Assert.Equal(7202, Dictionaries.getKeyFromDict(0, "Flux 7202", "French"));
            Assert.Equal("Flow 7201", Dictionaries.getValueFromDict(0, 7201, "English"));
            Assert.Equal("Flux 7202", Dictionaries.getValueFromDict(0, 7202, "French"));
            Assert.DoesNotContain("Flow without id", Dictionaries.getValueFromDict(0, 0, "English"));
        }

        [Fact]
        public void SectionTopTablesArePickedByCodeWithAHeader()
        {
            var titles = new List<string> { "Title" };
            var images = new List<string> { "title.png" };
            var titlesFr = new List<string> { "Titre" };
            var imagesFr = new List<string> { "titre.png" };
            Add(13, value: "Header 7301", list: titles);
            Add(14, value: "Header 7301", list: images);
            Add(26, value: "Header 7301", list: titlesFr);
            Add(27, value: "Header 7301", list: imagesFr);

            // For read codes 13 to 16 the language argument is ignored. Codes 13 and 14 give the
            // English titles and images added with 13 and 14, and codes 15 and 16 give the French
            // ones added with 26 and 27, whichever language is asked for.
            Assert.Same(titles, Dictionaries.getTopLevel(13, "Header 7301", "French"));
            Assert.Same(images, Dictionaries.getTopLevel(14, "Header 7301", "English"));
            Assert.Same(titlesFr, Dictionaries.getTopLevel(15, "Header 7301", "English"));
            Assert.Same(imagesFr, Dictionaries.getTopLevel(16, "Header 7301", "English"));
            Assert.Empty(Dictionaries.getTopLevel(13, "Header 7399", "English"));
        }

        [Fact]
        public void PdfTablesReadEnglishBeforeFrench()
        {
            var english = new List<string> { "Form" };
            var french = new List<string> { "Formulaire" };
            Add(17, 7401, list: english);
            Add(25, 7401, list: french);
            Add(25, 7402, list: french);
            Add(18, value: "Form 7401", secondValue: "form-en.pdf");
            Add(23, value: "Form 7401", secondValue: "form-fr.pdf");
            Add(23, value: "Formulaire 7402", secondValue: "formulaire.pdf");

            // Id 7401 is in both the English list (17) and the French one (25), and "Form 7401" is
            // in both file tables (18 and 23). The English entry wins each time, and the French
            // one answers only where English has nothing.
            Assert.Same(english, Dictionaries.getTopLevelPdf(7401));
            Assert.Same(french, Dictionaries.getTopLevelPdf(7402));
            Assert.Empty(Dictionaries.getTopLevelPdf(7499));
            Assert.Equal("form-en.pdf", Dictionaries.getPdfFile("Form 7401"));
            Assert.Equal("formulaire.pdf", Dictionaries.getPdfFile("Formulaire 7402"));
            Assert.Equal(string.Empty, Dictionaries.getPdfFile("Form 7499"));
        }

        [Fact]
        public void TextTablesByLanguage()
        {
            Add(19, value: "Contact 7501", secondValue: "en@screening.example");
            Add(22, value: "Contact 7502", secondValue: "fr@screening.example");
            Add(7, value: "Home 7501");
            Add(21, value: "Accueil 7501");
            Add(6, value: "Tab 7501");
            Add(4, value: "Onglet 7501");
            Add(28, value: "Header 7501", secondValue: "English header");
            Add(29, value: "Header 7501", secondValue: "French header");

            // getEmailAddress reads only the code 19 table, so the address added with code 22
            // gives an empty string.
            Assert.Equal("en@screening.example", Dictionaries.getEmailAddress("Contact 7501"));
            Assert.Equal(string.Empty, Dictionaries.getEmailAddress("Contact 7502"));
            // A null language reads the English home text.
            Assert.Contains("Home 7501", Dictionaries.getHomeText(null));
            Assert.Contains("Accueil 7501", Dictionaries.getHomeText("French"));
            Assert.Contains("Tab 7501", Dictionaries.getTabText("English"));
            Assert.Contains("Onglet 7501", Dictionaries.getTabText("French"));
            Assert.Equal("English header", Dictionaries.getHeaderText("Header 7501", "English"));
            Assert.Equal("French header", Dictionaries.getHeaderText("Header 7501", "French"));
            Assert.Equal(string.Empty, Dictionaries.getHeaderText("Header 7599", "English"));
        }

        [Fact]
        public void OtherLanguageIdsReadBothWays()
        {
            // Code 30 links the key and the sectionId as a pair. Each side finds the other only
            // when asked in its own language, so 7601 asked in French gives null.
            Add(30, 7601, sectionId: 7602);
            Assert.Equal(7602, Dictionaries.getOtherLangId(7601, "English"));
            Assert.Equal(7601, Dictionaries.getOtherLangId(7602, "French"));
            Assert.Null(Dictionaries.getOtherLangId(7601, "French"));
        }

        [Fact]
        public void DropDownFlagsGiveTheStoredValueAndHomeItemsByLanguage()
        {
            // An id that was never set reads false, and setting an id a second time throws
            // ArgumentException.
            Dictionaries.setHasDropDown(7701, false);
            Dictionaries.setHasDropDown(7703, true);
            Assert.False(Dictionaries.hasDropDown(7701));
            Assert.True(Dictionaries.hasDropDown(7703));
            Assert.False(Dictionaries.hasDropDown(7702));
            Assert.Throws<ArgumentException>(() => Dictionaries.setHasDropDown(7701, true));

            var english = new List<HomeItem1>();
            var french = new List<HomeItem1>();
            var third = new List<HomeItem1>();
            Dictionaries.addHomeItems(1, english);
            Dictionaries.addHomeItems(2, french);
            Assert.Same(english, Dictionaries.getHomeItems(1));
            Assert.Same(french, Dictionaries.getHomeItems(2));
            // Home item code 3 replaces the list that code 1 reads, and reading code 3 gives the
            // French list from code 2. That is why the asserts on codes 1 and 2 come before this
            // add.
            Dictionaries.addHomeItems(3, third);
            Assert.Same(third, Dictionaries.getHomeItems(1));
            Assert.Same(french, Dictionaries.getHomeItems(3));
        }
    }
}
