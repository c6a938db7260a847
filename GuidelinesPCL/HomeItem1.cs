/*
 * A plain data record for one home-screen entry that Json.NET reads from or writes to a JSON
 * object. Each public property is bound to the JSON key of the same name through its JsonProperty
 * attribute. Each one only stores or returns its private backing field, with no checks. No member
 * depends on another, so properties can be set in any order.
 */
using Newtonsoft.Json;

namespace GuidelinesPCL
{
    public class HomeItem1
    {
		/// <summary>
		/// Json.NET needs this parameterless constructor to create the object before it assigns
		/// properties. No field is set here, so any key absent from the JSON leaves 0, false or
		/// null.
		/// </summary>
		public HomeItem1(){}
        private int _homeItemId;
		/// <summary>
		/// The attribute fixes the JSON key, so renaming the C# property does not change the wire
		/// name.
		/// </summary>
		[JsonProperty("HomeItemId")]
		public int HomeItemId
		{
			get
			{
				return _homeItemId; 
			}

			set
			{
				_homeItemId = value; 
			}
		}

		private int _sectionId;
		[JsonProperty("SectionId")]
		public int SectionId
		{
			get
			{
				return _sectionId; 
			}

			set
			{
				_sectionId = value; 
			}
		}

		private bool _isHeader;
		[JsonProperty("IsHeader")]
		public bool IsHeader
		{
			get
			{
				return _isHeader; 
			}

			set
			{
				_isHeader = value; 
			}
		}

		private string _text;
		[JsonProperty("Text")]
		public string Text
		{
			get
			{
				return _text; 
			}

			set
			{
				_text = value; 
			}
		}

		/// <summary>
		/// Being int?, this is null when the key is missing or null. Under Json.NET's default
		/// settings, a JSON null for a non-nullable int such as HomeItemId throws instead.
		/// </summary>
		private int? _linkToSectionId;
		[JsonProperty("LinkToSectionId")]
		public int? LinkToSectionId
		{
			get
			{
				return _linkToSectionId; 
			}

			set
			{
				_linkToSectionId = value; 
			}
		}

		/// <summary>
		/// Dates are held as strings, so nothing here parses or checks their format.
		/// </summary>
		private string _createdDate;
		[JsonProperty("CreatedDate")]
		public string CreatedDate
		{
			get
			{
				return _createdDate; 
			}

			set
			{
				_createdDate = value; 
			}
		}

		private string _lastUpdate;
		[JsonProperty("LastUpdate")]
		public string LastUpdate
		{
			get
			{
				return _lastUpdate; 
			}

			set
			{
				_lastUpdate = value; 
			}
		}

		private int _sortOrder;
		[JsonProperty("SortOrder")]
		public int SortOrder
		{
			get
			{
				return _sortOrder; 
			}

			set
			{
				_sortOrder = value; 
			}
		}

		private string _imageLink;
		[JsonProperty("ImageLink")]
		public string ImageLink
		{
			get
			{
				return _imageLink; 
			}

			set
			{
				_imageLink = value; 
			}
		}

		private string _fileLink;
		[JsonProperty("FileLink")]
		public string FileLink
		{
			get
			{
				return _fileLink; 
			}

			set
			{
				_fileLink = value; 
			}
		}

		/// <summary>
		/// Typed as object, this holds whatever Json.NET builds from the token, such as a JObject
		/// for a nested object, so callers must inspect or cast it.
		/// </summary>
		private object _section;
		[JsonProperty("Section")]
		public object Section
		{
			get
			{
				return _section; 
			}

			set
			{
				_section = value; 
			}
		}

		private object _section1;
		[JsonProperty("Section1")]
		public object Section1
		{
			get
			{
				return _section1; 
			}

			set
			{
				_section1 = value; 
			}
		}

		private string _tabText;
		[JsonProperty("TabText")]
		public string TabText
		{
			get
			{
				return _tabText; 
			}

			set
			{
				_tabText = value; 
			}
		}
    }
}
