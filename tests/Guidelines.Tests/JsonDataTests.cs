/*
 * Checks the lookups that jsonData offers over the parsed sample document, and the NewDict tables
 * filled directly. The lookups are by language, guideline id, section id and title, plus the share
 * and contact email entries. Some lookups return null, empty or a fallback for missing ids, while
 * others throw KeyNotFoundException. NewDictTests uses ids from 9001, so its entries do not
 * collide with the sample's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GuidelinesPCL;
using Xunit;

namespace Guidelines.Tests
{
    public class JsonDataTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, but Sample.Parse only parses while jsonData
        /// has no data, so the document is parsed once per process.
        /// </summary>
        public JsonDataTests()
        {
            Sample.Parse();
        }

        [Fact]
        public void GuidelinesByLanguageIgnoringCaseAndById()
        {
            // Language matching ignores case, and guidelines come in id order 1, 3, 4. An unknown
            // guideline id gives null rather than an exception.
            Assert.Equal(new[] { 1, 3, 4 }, jsonData.Guidelines("english").Select(g => g.GuidelineId));
            Assert.Equal(2, jsonData.Guidelines("FRENCH").Single().GuidelineId);
            Assert.Equal("Cervical cancer screening", jsonData.Guideline(4).Name);
            Assert.Null(jsonData.Guideline(5));
        }

        [Fact]
        public void SectionsByIdAndUnknownIdThrows()
        {
            // Unlike Guideline, an unknown section id throws KeyNotFoundException.
            Assert.Equal(205, jsonData.Section(105).OtherLanguageSectionId);
            // The sample's section 103 has no HomeItems field.
            Assert.Null(jsonData.Section(103).HomeItems);
            Assert.Equal("Qui doit passer un dépistage?", jsonData.Section(202).Header);
            Assert.Throws<KeyNotFoundException>(() => jsonData.Section(999));
        }

        [Fact]
        public void HomeItemsSortedBySortOrderAndMenuItemsAsStored()
        {
            // Home items come back sorted by SortOrder. HomeItem(id, n) indexes that sorted list.
            Assert.Equal(new int?[] { 102, 105 }, jsonData.HomeItems(1).Select(i => i.LinkToSectionId));
            Assert.Equal("Documents", jsonData.HomeItem(2, 1).TabText);
            // Guideline 3 has no home items, so HomeItems throws, while MenuItems returns an empty
            // list.
            Assert.Throws<KeyNotFoundException>(() => jsonData.HomeItems(3));
            Assert.Equal(new[] { 11, 12, 13, 14, 15 }, jsonData.MenuItems(1).Select(m => m.MenuItemId));
            Assert.Empty(jsonData.MenuItems(3));
        }

        [Fact]
        public void PdfHoldsTypeThreeAndFourEntriesByTitle()
        {
            // Titles map to the entry's Filename, which may be a local file or a web address.
            // "Interval page" gives an empty string, not an exception.
            Assert.Equal("form.pdf", jsonData.Pdf("Screening requisition form"));
            Assert.Equal("https://screening.example/fr", jsonData.Pdf("Site du programme de dépistage"));
            Assert.Equal(string.Empty, jsonData.Pdf("Interval page"));
        }

        [Fact]
        public void ShareAndContactEmailsFallBackToTheFirstStoredEntry()
        {
            // Guideline 4 has no email entries of its own, so all four lookups return the same
            // values as guideline 1.
            Assert.StartsWith("mailto:?subject=Breast", jsonData.shareEmail(1));
            Assert.Equal("Partager cette application", jsonData.shareEmailText(2));
            Assert.Equal("directives@screening.example", jsonData.contactEmail(2));
            Assert.Equal("Contact us", jsonData.contactEmailText(1));
            Assert.Equal(jsonData.shareEmail(1), jsonData.shareEmail(4));
            Assert.Equal(jsonData.shareEmailText(1), jsonData.shareEmailText(4));
            Assert.Equal(jsonData.contactEmail(1), jsonData.contactEmail(4));
            Assert.Equal(jsonData.contactEmailText(1), jsonData.contactEmailText(4));
        }

        [Fact]
        public void ASecondParseChangesNothing()
        {
            // With data already present, parsing "[]" does not clear it: there are still three
            // English guidelines, and section 101 is still found.
            Assert.True(jsonData.HasData());
            jsonData.parseJson("[]").Wait();
            Assert.Equal(3, jsonData.Guidelines("English").Count);
            Assert.NotNull(jsonData.Section(101));
        }
    }

    public class NewDictTests
    {
        /// <summary>
        /// Builds a section with the given id and entries, for feeding addSections.
        /// </summary>
        static Sections Section(int id, params Questions1[] entries)
        {
            return new Sections { SectionId = id, Questions1 = entries.ToList() };
        }

        [Fact]
        public void StoresTheTablesWithoutEmailsAndThrowsOnRepeats()
        {
            var guideline = new GuidelinesPCL.Guidelines { GuidelineId = 9001, Language = "English" };
            // Assert.Same shows the stored guideline is the instance passed in.
            NewDict.addGuidelines(new List<GuidelinesPCL.Guidelines> { guideline });
            Assert.Same(guideline, NewDict.Guidelines("ENGLISH").Single());
            Assert.Same(guideline, NewDict.Guideline(9001));

            var section = Section(9001,
                new Questions1 { TypeId = 4, TextTitle = "NewDict form", Filename = "newdict.pdf" },
                new Questions1 { TypeId = 3, TextTitle = "NewDict link", Filename = "https://screening.example/newdict" },
                new Questions1 { TypeId = 5, TextTitle = "NewDict share", EmailButton = true, ExtraData = "mailto:?subject=x" });
            // The type 4 entry is indexed by title for Pdf. The type 3 entry added this way gives
            // an empty string.
            NewDict.addSections(9001, section);
            Assert.Same(section, NewDict.Section(9001));
            Assert.Equal("newdict.pdf", NewDict.Pdf("NewDict form"));
            Assert.Equal(string.Empty, NewDict.Pdf("NewDict link"));

            // setHomeItems stores the list sorted: SortOrder [2, 1] becomes [1, 2], so index 1
            // holds SortOrder 2.
            NewDict.setHomeItems(9001, new List<HomeItem> { new HomeItem { SortOrder = 2 }, new HomeItem { SortOrder = 1 } });
            Assert.Equal(new[] { 1, 2 }, NewDict.HomeItems(9001).Select(i => i.SortOrder));
            Assert.Equal(2, NewDict.HomeItem(9001, 1).SortOrder);
            var menu = new List<MenuItem> { new MenuItem { MenuItemId = 1 } };
            NewDict.setMenuItems(9001, menu);
            Assert.Same(menu, NewDict.MenuItems(9001));

            // A repeated section id throws ArgumentException.
            Assert.Throws<ArgumentException>(() => NewDict.addSections(9001, Section(9001)));
            // A new section whose type 4 title repeats "NewDict form" also throws. The next line
            // shows that nothing was stored under 9002.
            Assert.Throws<ArgumentException>(() => NewDict.addSections(9002, Section(9002, new Questions1 { TypeId = 4, TextTitle = "NewDict form" })));
            Assert.Throws<KeyNotFoundException>(() => NewDict.Section(9002));
            // Setting home items a second time for 9001 throws too.
            Assert.Throws<ArgumentException>(() => NewDict.setHomeItems(9001, new List<HomeItem>()));
        }
    }
}
