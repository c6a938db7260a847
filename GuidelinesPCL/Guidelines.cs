/*
 * Declares data classes whose properties are bound to JSON fields by Newtonsoft.Json attributes,
 * with each attribute name spelled exactly as the JSON key. `Guidelines` holds a guideline
 * together with its sections and menu items. `HomeItem` describes one entry on the home screen.
 * The classes only carry data; nothing here checks or transforms it.
 */
using System;
using System.Collections.Generic;

namespace GuidelinesPCL
{
    public class Guidelines
    {
        [Newtonsoft.Json.JsonProperty("GuidelineId")]
        public int GuidelineId { get; set; }

        [Newtonsoft.Json.JsonProperty("AppId")]
        public int AppId { get; set; }

        /// <summary>
        /// Nullable, so a JSON null or a missing parent id binds without error.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ParentId")]
        public int? ParentId { get; set; }

        [Newtonsoft.Json.JsonProperty("Name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("Active")]
        public bool Active { get; set; }

        /// <summary>
        /// Typed as `object`, so Json.NET keeps whatever JSON shape arrives, typically as a
        /// `JToken`, and callers must inspect it themselves. The same applies to `Footer`,
        /// `Section` and `Section1`.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Header")]
        public object Header { get; set; }

        [Newtonsoft.Json.JsonProperty("Footer")]
        public object Footer { get; set; }

        [Newtonsoft.Json.JsonProperty("Version")]
        public string Version { get; set; }

        /// <summary>
        /// Dates are kept as raw strings and are not parsed, so their format is whatever the JSON
        /// sends.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CreatedDate")]
        public string CreatedDate { get; set; }

        [Newtonsoft.Json.JsonProperty("LastUpdated")]
        public string LastUpdated { get; set; }

        [Newtonsoft.Json.JsonProperty("Language")]
        public string Language { get; set; }

        [Newtonsoft.Json.JsonProperty("Sections")]
        public List<Sections> Sections { get; set; }

        [Newtonsoft.Json.JsonProperty("Guideline1")]
        public string Guideline1 { get; set; }

        [Newtonsoft.Json.JsonProperty("MenuItems")]
        public List<MenuItem> MenuItems { get; set; }

        [Newtonsoft.Json.JsonProperty("AppUpdateCheck")]
        public string AppUpdateCheck { get; set; }
    }
    public class HomeItem
    {
        [Newtonsoft.Json.JsonProperty("HomeItemId")]
        public int HomeItemId { get; set; }

        [Newtonsoft.Json.JsonProperty("SectionId")]
        public int SectionId { get; set; }

        [Newtonsoft.Json.JsonProperty("IsHeader")]
        public bool IsHeader { get; set; }

        [Newtonsoft.Json.JsonProperty("Text")]
        public string Text { get; set; }

        /// <summary>
        /// Null when the item links to no section.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("LinkToSectionId")]
        public int? LinkToSectionId { get; set; }

        [Newtonsoft.Json.JsonProperty("CreatedDate")]
        public string CreatedDate { get; set; }

        [Newtonsoft.Json.JsonProperty("LastUpdate")]
        public string LastUpdate { get; set; }

        /// <summary>
        /// Stored as received; nothing in these classes sorts by it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("SortOrder")]
        public int SortOrder { get; set; }

        [Newtonsoft.Json.JsonProperty("ImageLink")]
        public string ImageLink { get; set; }

        [Newtonsoft.Json.JsonProperty("FileLink")]
        public string FileLink { get; set; }

        [Newtonsoft.Json.JsonProperty("Section")]
        public object Section { get; set; }

        [Newtonsoft.Json.JsonProperty("Section1")]
        public object Section1 { get; set; }

        [Newtonsoft.Json.JsonProperty("TabText")]
        public string TabText { get; set; }
    }
}
