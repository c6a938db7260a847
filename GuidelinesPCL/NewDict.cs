/*
 * Static in-memory store for parsed guideline data: the guideline list, sections by section id,
 * sorted home items and menu items by guideline id, and PDF filenames by question title. Callers
 * push data in through the add and set methods and read it back through the lookup methods. All
 * state lives in static fields shared by every caller. Most lookups index a dictionary directly
 * and throw KeyNotFoundException for an id that was never stored; Pdf returns an empty string
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace GuidelinesPCL
{
	public static class NewDict
	{
        private static Dictionary<int, Sections> _sections = new Dictionary<int, Sections>();
        private static Dictionary<int, List<HomeItem>> homeItemsDic = new Dictionary<int, List<HomeItem>>();
        /// <summary>
        /// Maps a question's TextTitle to its Filename; only addSections fills it, and only from
        /// questions whose TypeId is 4.
        /// </summary>
        private static Dictionary<string, string> pdfs = new Dictionary<string, string>();
        private static Dictionary<int, List<MenuItem>> menuItems = new Dictionary<int, List<MenuItem>>();
        private static List<Guidelines> guidelines = new List<Guidelines>();

        public static void addGuidelines(List<Guidelines> g)
        {
            // Replaces the stored list instead of appending to it, so a later call discards every
            // guideline from an earlier one.
            guidelines = g;
        }
        public static List<Guidelines> Guidelines(string language)
        {
            // The match ignores case under the current culture, so "EN" and "en" select the same
            // guidelines.
            return guidelines.Where(l => string.Equals(l.Language, language, StringComparison.CurrentCultureIgnoreCase)).ToList();
        }
        public static Guidelines Guideline(int id)
        {
            // Yields null when no guideline has the id; if several share it, the first in list
            // order wins.
            return guidelines.Where(i => i.GuidelineId == id).FirstOrDefault();
        }

        public static void addSections(int sectionId, Sections section)
        {
            // Two type-4 questions with the same TextTitle make Add throw; titles added before
            // that stay stored, but the section itself is not.
            foreach (Questions1 q in section.Questions1)
            {
				if(q.TypeId == 4)
                {
                    pdfs.Add(q.TextTitle, q.Filename);
                }
            }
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
            // OrderBy is stable, so items with equal SortOrder keep their input order.
            items = items.OrderBy(i => i.SortOrder).ToList();
            // Add throws if the guideline already has home items, so each guideline can be set
            // only once.
            homeItemsDic.Add(guidelineId, items);
        }
        public static List<HomeItem> HomeItems(int guidelineId)
        {
            return homeItemsDic[guidelineId];
        }
        public static HomeItem HomeItem(int guidelineId, int index)
        {
            var list = homeItemsDic[guidelineId];
            // The index is zero-based into the sorted list, so index 0 is the item with the lowest
            // SortOrder.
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
            if (pdfs.ContainsKey(name))
			{                
				pdf = pdfs[name];                
            }
            return pdf;
        }
    }

}
