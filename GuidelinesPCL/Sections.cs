/*
 * Data model for one section of a guideline, filled by Json.NET from JSON keys that match the
 * property names. ParentId, BackgroundColor and BorderColor are typed object, so they take
 * whatever JSON token appears, whether null, number or string. The nullable bools keep a missing
 * or null value apart from false. SectionId keys the section in the section dictionaries.
 * GuidelineId keys jsonData's email lookups. The add methods read only Questions1, walking it to
 * collect PDF filenames and email links.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GuidelinesPCL
{
    public class Sections
    {
        /// <summary>
        /// Used as the dictionary key when the section is stored, so two sections with the same id
        /// make addSections throw.
        /// </summary>
        [JsonProperty("SectionId")]
        public int SectionId
        {
            get;
            set;
        }

        /// <summary>
        /// jsonData.addSections files this section's share and contact emails under this id.
        /// </summary>
        [JsonProperty("GuidelineId")]
        public int GuidelineId
        {
            get;
            set;
        }

        [JsonProperty("ParentId")]
        public object ParentId
        {
            get;
            set;
        }

        [JsonProperty("Name")]
        public string Name
        {
            get;
            set;
        }

        [JsonProperty("Active")]
        public bool Active
        {
            get;
            set;
        }

        [JsonProperty("Header")]
        public string Header
        {
            get;
            set;
        }

        [JsonProperty("Footer")]
        public string Footer
        {
            get;
            set;
        }

        [JsonProperty("BackgroundColor")]
        public object BackgroundColor
        {
            get;
            set;
        }

        [JsonProperty("BorderColor")]
        public object BorderColor
        {
            get;
            set;
        }

        /// <summary>
        /// A missing key leaves the default 0.
        /// </summary>
        [JsonProperty("Weight")]
        public int Weight
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as raw text; no date parsing is done on it or on LastUpdate.
        /// </summary>
        [JsonProperty("CreatedDate")]
        public string CreatedDate
        {
            get;
            set;
        }

        [JsonProperty("LastUpdate")]
        public string LastUpdate
        {
            get;
            set;
        }

        [JsonProperty("HomeSection")]
        public bool? HomeSection
        {
            get;
            set;
        }

        [JsonProperty("Language")]
        public string Language
        {
            get;
            set;
        }

        [JsonProperty("LastSection")]
        public bool? LastSection
        {
            get;
            set;
        }

        [JsonProperty("DiagnosisSection")]
        public bool? DiagnosisSection
        {
            get;
            set;
        }

        /// <summary>
        /// Iterated by both addSections methods without a null check, so a section must carry this
        /// list, even if it is empty.
        /// </summary>
        [JsonProperty("Questions1")]
        public List<Questions1> Questions1
        {
            get;
            set;
        }

        /// <summary>
        /// Holds a different item type from Questions1; the shown code never reads it.
        /// </summary>
        [JsonProperty("Questions")]
        public List<Question> Questions
        {
            get;
            set;
        }

        /// <summary>
        /// Null when the section's JSON has no HomeItems; jsonData.parseJson then registers no home
        /// items for it.
        /// </summary>
        [JsonProperty("HomeItems")]
        public List<HomeItem> HomeItems
        {
            get;
            set;
        }

        [JsonProperty("HomeItems1")]
        public List<HomeItem1> HomeItems1
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a section with no counterpart in another language can leave it null.
        /// </summary>
        [JsonProperty("OtherLanguageSectionId")]
        public int? OtherLanguageSectionId
        {
            get;
            set;
        }

        [JsonProperty("SectionTitleTop")]
        public string SectionTitleTop
        {
            get;
            set;
        }
    }
}
