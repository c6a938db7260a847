/*
 * Deserializes a JSON array of guidelines once and indexes it into static lookups. It keeps
 * sections by id, sorted home items and menu items by guideline id, PDF filenames by question
 * title, and share and contact email links with their titles by guideline id. parseJson
 * deserializes on a worker thread via Task.Run. It then calls addGuidelines, addSections for each
 * section, setHomeItems for sections that carry items, and setMenuItems for each guideline. All
 * state is static and shared across callers. The email getters fall back to some other guideline's
 * entry when the requested one has none, and return an empty string when nothing is stored.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Collections.Generic;
using System;

namespace GuidelinesPCL
{
	public static class jsonData
	{
        private static Dictionary<int, Sections> _sections = new Dictionary<int, Sections>();
        private static Dictionary<int, List<HomeItem>> homeItemsDic = new Dictionary<int, List<HomeItem>>();
        private static Dictionary<string, string> pdfs = new Dictionary<string, string>();

        private static Dictionary<int, string> shareEmails = new Dictionary<int, string>();
        private static Dictionary<int, string> shareEmailTexts = new Dictionary<int, string>();

        private static Dictionary<int, string> contactEmails = new Dictionary<int, string>();
        private static Dictionary<int, string> contactEmailTexts = new Dictionary<int, string>();

        private static Dictionary<int, List<MenuItem>> menuItems = new Dictionary<int, List<MenuItem>>();
        private static List<Guidelines> guidelines = new List<Guidelines>();
        /// <summary>
        /// True from the start of the first parseJson call onward; it goes back to false only when
        /// deserialization throws a JsonException.
        /// </summary>
        private static bool hasData = false;

		public static async Task parseJson(string result)
		{
            // The flag is set before parsing, so a call made while one is running does nothing. Text
            // that does not deserialize clears it again, so a later call can try once more.
            if (!hasData)
            {
                hasData = true;
                List<Guidelines> guidelineList;
                try
                {
                    // Only the deserialization runs off the calling thread; the indexing below
                    // resumes after the await.
                    guidelineList = await Task.Run(() => JsonConvert.DeserializeObject<List<Guidelines>>(result));
                }
                catch (JsonException)
                {
                    hasData = false;
                    throw;
                }
                jsonData.addGuidelines(guidelineList);
                // If any add or set call below throws, the exception propagates with hasData still
                // true, and every entry added so far is kept.
                foreach (var guideline in guidelineList)
                {
                    foreach (var section in guideline.Sections)
                    {
                        jsonData.addSections(section.SectionId, section);
                        // If two sections of one guideline both carry home items, the second
                        // setHomeItems call throws because that guideline id is already a key.
                        if (section.HomeItems != null && section.HomeItems.Count > 0)
                        {
                            jsonData.setHomeItems(guideline.GuidelineId, section.HomeItems);
                        }

                    }
                    // Stored as it came from the JSON, even if it is null.
                    jsonData.setMenuItems(guideline.GuidelineId, guideline.MenuItems);
                }
            }
		}
        public static bool HasData()
        {
            return hasData;
        }
        public static void addGuidelines(List<Guidelines> g)
        {
            guidelines = g;
        }
        public static List<Guidelines> Guidelines(string language)
        {
            return guidelines.Where(l => string.Equals(l.Language, language, StringComparison.CurrentCultureIgnoreCase)).ToList();
        }
        public static Guidelines Guideline(int id)
        {
            return guidelines.Where(i => i.GuidelineId == id).FirstOrDefault();
        }

        public static void addSections(int sectionId, Sections section)
        {
            // The comparison below holds only when a question's EmailButton equals true.
            bool emailButton = true;
            foreach (Questions1 q in section.Questions1)
            {
				// Unlike NewDict, this accepts TypeId 3 as well as 4. Questions taken here are
				// never considered as email links, because of the else.
				if(q.TypeId == 4 || q.TypeId == 3)
                {
                    pdfs.Add(q.TextTitle, q.Filename);
                }
                else if(q.EmailButton == emailButton && q.ExtraData != null)
                {
                    // Any ExtraData containing "mailto:" counts as a share link; any other
                    // ExtraData on an email-button question counts as a contact link.
                    if(q.ExtraData.Contains("mailto:"))
                    {
                        //share
                        shareEmailTexts.Add(section.GuidelineId, q.TextTitle);
                        // Keyed by the section's GuidelineId, so a second share link anywhere in
                        // the same guideline makes Add throw.
                        shareEmails.Add(section.GuidelineId, q.ExtraData);
                    }
                    else
                    {
                        //contact
                        contactEmailTexts.Add(section.GuidelineId, q.TextTitle);
                        contactEmails.Add(section.GuidelineId, q.ExtraData);
                    }
                }
            }
            // Questions are recorded before the section is stored, so a duplicate section id
            // throws after its PDFs and emails are already in place.
            _sections.Add(sectionId, section);
        }

        public static List<Sections> getSections(int sectionId)
        {
            return new List<Sections>();
        }

        public static Sections Section(int sectionId)
        {
            return _sections[sectionId];
        }

        public static void setHomeItems(int guidelineId, List<HomeItem> items)
        {
            items = items.OrderBy(i => i.SortOrder).ToList();
            homeItemsDic.Add(guidelineId, items);
        }
        public static List<HomeItem> HomeItems(int guidelineId)
        {
            return homeItemsDic[guidelineId];
        }
        public static HomeItem HomeItem(int guidelineId, int index)
        {
            var list = homeItemsDic[guidelineId];
            // The index is zero-based into the list sorted by SortOrder.
            return list[index];
        }

        public static void setMenuItems(int guidelineId, List<MenuItem> items)
        {
            menuItems.Add(guidelineId, items);
        }
        public static List<MenuItem> MenuItems(int guidelineId)
        {
            return menuItems[guidelineId];
        }

        public static string Pdf(string name)
        {
            var pdf = string.Empty;
            // A title that was never registered yields string.Empty.
            if (pdfs.ContainsKey(name)){                
                pdf = pdfs[name];                
            }
            return pdf;
        }


        /// <summary>
        /// For an unknown guideline id, this returns the first entry the dictionary enumerates. For
        /// example, with entries for guidelines 5 and 7, a request for 9 gets one of those two
        /// links.
        /// </summary>
        public static string shareEmail(int guidelineId)
        {
            var email = string.Empty;
            if (shareEmails.ContainsKey(guidelineId))
            {
                email = shareEmails[guidelineId];
            }
            else if (shareEmails.Count > 0)
            {
                email = shareEmails.First().Value;
            }
            return email;
        }
        /// <summary>
        /// Same lookup and fallback as shareEmail, over the question titles stored beside each
        /// share link.
        /// </summary>
        public static string shareEmailText(int guidelineId)
        {
            var email = string.Empty;
            if (shareEmailTexts.ContainsKey(guidelineId))
            {
                email = shareEmailTexts[guidelineId];
            }
            else if (shareEmailTexts.Count > 0)
            {
                email = shareEmailTexts.First().Value;
            }
            return email;
        }
        /// <summary>
        /// Same lookup and fallback as shareEmail, over links without "mailto:".
        /// </summary>
        public static string contactEmail(int guidelineId)
        {
            var email = string.Empty;
            if (contactEmails.ContainsKey(guidelineId))
            {
                email = contactEmails[guidelineId];
            }
            else if (contactEmails.Count > 0)
            {
                email = contactEmails.First().Value;
            }
            return email;
        }
        /// <summary>
        /// Same lookup and fallback as shareEmail, over the titles stored beside each contact link.
        /// </summary>
        public static string contactEmailText(int guidelineId)
        {
            var email = string.Empty;
            if (contactEmailTexts.ContainsKey(guidelineId))
            {
                email = contactEmailTexts[guidelineId];
            }
            else if (contactEmailTexts.Count > 0)
            {
                email = contactEmailTexts.First().Value;
            }
            return email;
        }
    }

}
