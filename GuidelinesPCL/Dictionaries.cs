/*
 * Holds the app's guideline content in static lookup tables, kept separately for English and
 * French, and answers lookups against them. A loader fills the tables through `addToDict`,
 * `setHasDropDown` and `addHomeItems`, where an integer code picks the target table. Screens then
 * read them back through the getter methods, most of which scan one language's table chosen by a
 * language string. The read-side codes do not always match the write-side codes: `addToDict` code
 * 15 fills section names, while `getTopLevel` code 15 reads French section lists. Data must be
 * loaded before any getter is used, or the getters return empty results or 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GuidelinesPCL
{
    /// <summary>
    /// All state is static, so it lasts for the process and is shared by every caller. Nothing in
    /// this class clears it, so loading twice adds to the existing data: list tables grow, and
    /// dictionary tables throw on repeated keys.
    /// </summary>
    public static class Dictionaries   
    {
        /// <summary>
        /// Top-level entries by id. `getTopLevel` returns these values when it is given an empty
        /// header, and `getDropdown` maps one of these values back to its id.
        /// </summary>
        private static Dictionary<int, string> topLevel_eng = new Dictionary<int, string>();
        private static Dictionary<int, string> topLevel_fr = new Dictionary<int, string>();
        /// <summary>
        /// Keyed by the same ids as the top-level tables. `getDropdown` returns the list stored
        /// under the id of a matching top-level value.
        /// </summary>
        private static Dictionary<int, List<string>> bottomLevel_eng = new Dictionary<int, List<string>>();
        private static Dictionary<int, List<string>> bottomLevel_fr = new Dictionary<int, List<string>>();
        private static Dictionary<int, string> flowcharts_eng = new Dictionary<int, string>();
        private static Dictionary<int, string> flowcharts_fr = new Dictionary<int, string>();
        private static List<string> tabText = new List<string>();
        private static List<string> tabText_fr = new List<string>();
        private static List<string> homeText = new List<string>();
        private static List<string> homeText_fr = new List<string>();
        private static List<string> homeImages = new List<string>();
        private static List<string> tabImages = new List<string>();
        /// <summary>
        /// Maps a string to a nullable section id. `getKeyFromDict` reads it forward and
        /// `getValueFromDict` reads it in reverse.
        /// </summary>
        private static Dictionary<string, int?> hasFlowchart_eng = new Dictionary<string, int?>();
        private static Dictionary<string, int?> hasFlowchart_fr = new Dictionary<string, int?>();
        private static Dictionary<string, List<string>> sectionTop = new Dictionary<string, List<string>>();
        private static Dictionary<string, List<string>> sectionTop_fr = new Dictionary<string, List<string>>();
        private static Dictionary<string, List<string>> sectionTopImage = new Dictionary<string, List<string>>();
        private static Dictionary<string, List<string>> sectionTopImage_fr = new Dictionary<string, List<string>>();
        private static Dictionary<int, string> sectionNames = new Dictionary<int, string>();
        private static Dictionary<int, string> sectionNames_fr = new Dictionary<int, string>();
        private static Dictionary<int, List<string>> pdfTitles = new Dictionary<int, List<string>>();
        private static Dictionary<int, List<string>> pdfTitles_fr = new Dictionary<int, List<string>>();
        private static Dictionary<string, string> pdfFiles = new Dictionary<string, string>();
        private static Dictionary<string, string> pdfFiles_fr = new Dictionary<string, string>();
        private static Dictionary<string, string> emailAddress = new Dictionary<string, string>();
        private static Dictionary<string, string> emailAddress_fr = new Dictionary<string, string>();
        private static Dictionary<string, string> headerText_eng = new Dictionary<string, string>();
        private static Dictionary<string, string> headerText_fr = new Dictionary<string, string>();
        /// <summary>
        /// Pairs an id with its counterpart id. `getOtherLangId` searches it forward for English
        /// and in reverse otherwise.
        /// </summary>
        private static Dictionary<int, int?> otherLanguageId = new Dictionary<int, int?>();
        private static Dictionary<int, bool> sectionHasDropdown = new Dictionary<int, bool>();
        private static List<HomeItem1> homeItems_eng = new List<HomeItem1>();
        private static List<HomeItem1> homeItems_fr = new List<HomeItem1>();

        public static void setHasDropDown(int id, bool value)
        {
            // `Dictionary.Add` throws `ArgumentException` if the id was already registered.
            sectionHasDropdown.Add(id, value);
        }
        
        /// <summary>
        /// Gives the stored flag, and false for an id that was never registered.
        /// </summary>
        public static bool hasDropDown(int id)
        {
            if (sectionHasDropdown.ContainsKey(id))
            {
                return sectionHasDropdown[id];
            }
            else return false;
        }

        /// <summary>
        /// A language code of 2 selects French, and any other value selects English. `getHomeItems`
        /// instead treats only 1 as English, so a code such as 3 is stored as English but read back
        /// as French.
        /// </summary>
        public static void addHomeItems(int lang, List<HomeItem1> items)
        {
            if (lang == 2)
            {
                try
                {
                    // The caller's list reference is stored, not a copy, so later changes the
                    // caller makes to that list show up in `getHomeItems`.
                    homeItems_fr = items;
                }
                catch (Exception)
                {

                }
            }
            else
            {
                try
                {
                    homeItems_eng = items;
                }
                catch (Exception)
                {

                }
            }
        }

        public static List<HomeItem1> getHomeItems(int lang)
        {
            if (lang == 1)
            {
                return homeItems_eng;
            }
            else
            {
                return homeItems_fr;
            }
        }
        
           
        /// <summary>
        /// `dict` selects the table to fill. Depending on the table, only some of `key`, `value`,
        /// `list`, `sectionId` and `secondValue` are used. Codes with no case, such as 16 or
        /// anything above 30, do nothing. Codes 0–3 swallow the exception from a duplicate key, so
        /// the first value wins. Every other dictionary code lets `ArgumentException` propagate.
        /// List codes (4, 6, 7, 8, 9, 21) simply append, so duplicates are kept.
        /// </summary>
        public static void addToDict(int dict, int key, string value, List<string> list, int? sectionId, string secondValue)
        {
            switch (dict)
            {
                case 0:
                    {
                        try
                        {
                            topLevel_eng.Add(key, value);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    break;
                case 1:
                    {
                        try
                        {
                            bottomLevel_eng.Add(key, list);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    break;
                case 2:
                    {
                        try
                        {
                            topLevel_fr.Add(key, value);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    break;
                case 3:
                    {
                        try
                        {
                            bottomLevel_fr.Add(key, list);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    break;
                case 4:
                    {
                        tabText_fr.Add(value);
                    }
                    break;
                case 5:
                    {
                        // Code 24 also writes to this same French flowchart table, so a key added
                        // through one of the two codes makes the other throw.
                        flowcharts_fr.Add(key, value);
                    }
                    break;
                case 6:
                    {
                        tabText.Add(value);
                    }
                    break;
                case 7:
                    {
                        homeText.Add(value);
                    }
                    break;
                case 8:
                    {
                        homeImages.Add(value);
                    }
                    break;
                case 9:
                    {
                        tabImages.Add(value);
                    }
                    break;
                case 10:
                    {
                        // `value` is the key here and `sectionId` is the stored value, the reverse
                        // of the int-keyed tables.
                        hasFlowchart_eng.Add(value, sectionId);
                    }
                    break;
                case 11:
                    {
                        hasFlowchart_fr.Add(value, sectionId);
                    }
                    break;
                case 12:
                    {
                        flowcharts_eng.Add(key, value);
                    }
                    break;
                case 13:
                    {
                        sectionTop.Add(value, list);
                    }
                    break;
                case 14:
                    {
                        sectionTopImage.Add(value, list);
                    }
                    break;
                case 15:
                    {
                        sectionNames.Add(key, value);
                    }
                    break;
                case 17:
                    {
                        pdfTitles.Add(key, list);
                    }
                    break;
                case 18:
                    {
                        pdfFiles.Add(value, secondValue);
                    }
                    break;
                case 19:
                    {
                        emailAddress.Add(value, secondValue);
                    }
                    break;
                case 20:
                    {
                        sectionNames_fr.Add(key, value);
                    }
                    break;
                case 21:
                    {
                        homeText_fr.Add(value);
                    }
                    break;
                case 22:
                    {
                        emailAddress_fr.Add(value, secondValue);
                    }
                    break;
                case 23:
                    {
                        pdfFiles_fr.Add(value, secondValue);
                    }
                    break;
                case 24:
                    {
                        flowcharts_fr.Add(key, value);
                    }
                    break;
                case 25:
                    {
                        pdfTitles_fr.Add(key, list);
                    }
                    break;
                case 26:
                    {
                        sectionTop_fr.Add(value, list);
                    }
                    break;
                case 27:
                    {
                        sectionTopImage_fr.Add(value, list);
                    }
                    break;
                case 28:
                    {
                        headerText_eng.Add(value, secondValue);
                    }
                    break;
                case 29:
                    {
                        headerText_fr.Add(value, secondValue);
                    }
                    break;
                case 30:
                    {
                        // The counterpart id comes from `sectionId`, so a null counterpart can be
                        // stored.
                        otherLanguageId.Add(key, sectionId);
                    }
                    break;
            }
        }

        /// <summary>
        /// Only codes 2, 12, 15 and 16 are read, and their numbering differs from `addToDict`: 2
        /// reads French flowcharts and 16 reads French section names. Any other code gives an empty
        /// string.
        /// </summary>
        public static string getFromDict(int dict, int key)
        {
            string returnString = string.Empty;
            
            switch (dict)
            {
                case 2:
                    {
                        // `TryGetValue` sets its out value to null when the key is missing, so a
                        // missing key returns null, not the empty string set above.
                        flowcharts_fr.TryGetValue(key, out returnString);
                        return returnString;
                    }
                case 12:
                    {
                        flowcharts_eng.TryGetValue(key, out returnString);
                        return returnString;
                    }
                case 15:
                    {
                        sectionNames.TryGetValue(key, out returnString);
                        return returnString;
                    }
                case 16:
                    {
                        sectionNames_fr.TryGetValue(key, out returnString);
                        return returnString;
                    }
                

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The `dict` argument does not affect the result. An exact "English" selects the English
        /// table, and any other string selects French. Both a missing string and one stored with a
        /// null id give 0, so 0 cannot tell them apart.
        /// </summary>
        public static int getKeyFromDict(int dict, string value, string lang)
        {
            if (lang == "English")
            {
                foreach (KeyValuePair<string, int?> pair in hasFlowchart_eng)
                {
                    if (pair.Key == value)
                    {
                        return pair.Value ?? 0;
                    }
                }
                return 0;
            }
            else
            {
                foreach (KeyValuePair<string, int?> pair in hasFlowchart_fr)
                {
                    if (pair.Key == value)
                    {
                        return pair.Value ?? 0;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Reverse lookup: gives the first string, in enumeration order, whose stored id equals
        /// `key`.
        /// </summary>
        public static string getValueFromDict(int dict, int key, string lang)
        {
            if (lang == "English")
            {
                foreach (KeyValuePair<string, int?> pair in hasFlowchart_eng)
                {
                    int? val = pair.Value;
                    int v = val ?? 0;
                    // The null check matters because `null ?? 0` is 0. Without it, a lookup for
                    // key 0 would match entries stored with a null id.
                    if (v == key && val != null)
                    {
                        return pair.Key;
                    }
                }
                return string.Empty;
            }
            else
            {
                foreach (KeyValuePair<string, int?> pair in hasFlowchart_fr)
                {
                    int? val = pair.Value;
                    int v = val ?? 0;
                    if (v == key && val != null)
                    {
                        return pair.Key;
                    }
                }
                return string.Empty;
            }
           
        }

        /// <summary>
        /// Reverse lookup from a section name to its id, with 0 when no name matches. If a name
        /// appears under two ids, the first one in enumeration order wins.
        /// </summary>
        public static int getSectionId(string value, string lang)
        {
            if (lang == "English")
            {
                foreach (KeyValuePair<int, string> pair in sectionNames)
                {
                    if (pair.Value == value)
                    {
                        return pair.Key;
                    }
                }
            }
            else
            {
                foreach (KeyValuePair<int, string> pair in sectionNames_fr)
                {
                    if (pair.Value == value)
                    {
                        return pair.Key;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// A forward lookup done as a linear scan. It gives the same result as indexing
        /// `flowcharts_eng` or `flowcharts_fr`, but returns an empty string for a missing id.
        /// </summary>
        public static string getSection(int id, string lang)
        {
            if (lang == "English")
            {
                foreach (KeyValuePair<int, string> pair in flowcharts_eng)
                {
                    if (pair.Key == id)
                    {
                        return pair.Value;
                    }
                }
            }
            else
            {
                foreach (KeyValuePair<int, string> pair in flowcharts_fr)
                {
                    if (pair.Key == id)
                    {
                        return pair.Value;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// With a non-empty header, `dict` picks the table: 13 and 14 are English, 15 and 16 are
        /// French, and `lang` is ignored. With an empty header, the result is every top-level value
        /// for `lang`, and `dict` is ignored.
        /// </summary>
        public static List<string> getTopLevel(int dict, string header, string lang)
        {
            List<string> returnList = new List<string>();
            // A null header passes this test and reaches `ContainsKey`, which throws
            // `ArgumentNullException` for a null key.
            if (header != string.Empty)
            {
                switch (dict)
                {
                    case 13:
                        if (sectionTop.ContainsKey(header))
                        {
                            // The stored list itself is returned, so a caller that modifies it
                            // changes the table. For an unknown code or header, the new empty list
                            // is returned instead.
                            sectionTop.TryGetValue(header, out returnList);
                        }
                        break;
                        
                    case 14:
                        if (sectionTopImage.ContainsKey(header))
                        {
                            sectionTopImage.TryGetValue(header, out returnList);
                        }
                        break;

                    case 15:
                        if (sectionTop_fr.ContainsKey(header))
                        {
                            sectionTop_fr.TryGetValue(header, out returnList);
                        }
                        break;

                    case 16:
                        if (sectionTopImage_fr.ContainsKey(header))
                        {
                            sectionTopImage_fr.TryGetValue(header, out returnList);
                        }
                        break;
                    
                }
            }
            else
            {
                if (lang == "English")
                {
                   
                    foreach(KeyValuePair<int, string> pair in topLevel_eng)
                    {
                        returnList.Add(pair.Value);
                    }
                }
                else
                {                   
                    foreach (KeyValuePair<int, string> pair in topLevel_fr)
                    {
                        returnList.Add(pair.Value);
                    }
                }
                
            }
            return returnList;
        }

        /// <summary>
        /// Maps a top-level text to its dropdown list in two steps: first from the value to its id
        /// in the top-level table, then from that id to the list in the bottom-level table. If
        /// either step finds nothing, the result is an empty new list.
        /// </summary>
        public static List<string> getDropdown(int dict, string value, string lang)
        {
            int key;
            List<string> returnList = new List<string>();
            if (lang == "English")
            {
                if (topLevel_eng.ContainsValue(value))
                {
                    // If two ids share this text, `FirstOrDefault` takes the first one in
                    // enumeration order. `ContainsValue` above has already ensured a match exists,
                    // so the default pair with key 0 is never used.
                    key = topLevel_eng.FirstOrDefault(x => x.Value == value).Key;
                    if (bottomLevel_eng.ContainsKey(key))
                    { 
                        bottomLevel_eng.TryGetValue(key, out returnList);
                    }
                }
            }
            else
            {
                if (topLevel_fr.ContainsValue(value))
                {
                    key = topLevel_fr.FirstOrDefault(x => x.Value == value).Key;
                    if (bottomLevel_fr.ContainsKey(key))
                    {
                        bottomLevel_fr.TryGetValue(key, out returnList);
                    }
                }
            }
            return returnList;
        }

        /// <summary>
        /// The English table is tried first. An id present in both tables therefore always gives
        /// the English titles, and there is no language argument to choose French.
        /// </summary>
        public static List<string> getTopLevelPdf(int key)
        {
            List<string> returnList = new List<string>();
            if (pdfTitles.ContainsKey(key))
            {
                pdfTitles.TryGetValue(key, out returnList);
            }
            else if (pdfTitles_fr.ContainsKey(key))
            {
                pdfTitles_fr.TryGetValue(key, out returnList);
            }
            return returnList;
        }

        /// <summary>
        /// Returns an empty string when the title is in neither table. English is checked before
        /// French.
        /// </summary>
        public static string getPdfFile(string key)
        {
            string returnString = string.Empty;
            if (pdfFiles.ContainsKey(key))
            {
                pdfFiles.TryGetValue(key, out returnString);
            }
            else if (pdfFiles_fr.ContainsKey(key))
            {
                pdfFiles_fr.TryGetValue(key, out returnString);
            }
            return returnString;
        }

        /// <summary>
        /// Only the table filled by `addToDict` code 19 is searched. Addresses added under code 22
        /// are never returned from here.
        /// </summary>
        public static string getEmailAddress(string key)
        {
            foreach (KeyValuePair<string, string> pair in emailAddress)
            {
                if (pair.Key == key)
                {
                    return pair.Value;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Only an exact "French" selects French here, while methods such as `getHeaderText` treat
        /// anything other than "English" as French. A language string like "english" therefore gets
        /// English text here but French headers there.
        /// </summary>
        public static List<string> getHomeText(string lang)
        {

            if (lang == "French")
            {
                return homeText_fr;
            }
            return homeText;
        }

        /// <summary>
        /// One list serves both languages. The same holds for `getTabImages`.
        /// </summary>
        public static List<string> getHomeImages()
        {
            return homeImages;
        }

        public static List<string> getTabText(string lang)
        {
            if (lang == "French")
            {
                return tabText_fr;
            }
            else
            {
                return tabText;
            }
        }

        public static List<string> getTabImages()
        {
            return tabImages;
        }

        public static string getHeaderText(string key, string language)
        {
            if (language == "English")
            {
                foreach (KeyValuePair<string,string> pair in headerText_eng)
                {
                    if (pair.Key == key)
                    {
                        return pair.Value;
                    }
                }
            }
            else
            {
                foreach (KeyValuePair<string, string> pair in headerText_fr)
                {
                    if (pair.Key == key)
                    {
                        return pair.Value;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// For "English", the id is looked up as a key and its stored counterpart is returned. For
        /// any other language string, the pair whose counterpart equals `key` is found and its key
        /// is returned. With pairs (5 → 9), `getOtherLangId(5, "English")` gives 9 and
        /// `getOtherLangId(9, "French")` gives 5. Null means no match, or a stored null
        /// counterpart.
        /// </summary>
        public static int? getOtherLangId(int key, string lang)
        {
            if (lang == "English")
            {
                foreach (KeyValuePair<int, int?> pair in otherLanguageId)
                {
                    if (pair.Key == key)
                    {
                        return pair.Value;
                    }
                }
            }
            else
            {
                foreach (KeyValuePair<int, int?> pair in otherLanguageId)
                {
                    int? val = pair.Value;
                    int value = val ?? 0;
                    // This is the same null guard as in `getValueFromDict`, so key 0 does not
                    // match entries stored with a null counterpart.
                    if (value == key && val != null)
                    {
                        return pair.Key;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Reverse flowchart lookup from an exact content string to its id, with 0 when nothing
        /// matches.
        /// </summary>
        public static int getHtmlId(string html, string lang)
        {
            if (lang == "English")
            {
                foreach (KeyValuePair<int, string> pair in flowcharts_eng)
                {
                    if (pair.Value == html)
                    {
                        return pair.Key;
                    }
                }
            }
            else
            {
                foreach (KeyValuePair<int, string> pair in flowcharts_fr)
                {
                    if (pair.Value == html)
                    {
                        return pair.Key;
                    }
                }
            }
            return 0;
        }
    }
}
