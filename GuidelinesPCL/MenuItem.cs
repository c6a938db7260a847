/*
 * A JSON-mapped record for one menu entry, read or written by Json.NET. Each property maps through
 * JsonProperty to the key of the same name and simply stores its backing field. Some properties
 * are nullable value types, so a null or missing key gives null rather than 0 or false.
 */
using Newtonsoft.Json;

namespace GuidelinesPCL
{
    public class MenuItem
    {
		/// <summary>
		/// The parameterless constructor lets Json.NET create the instance. Keys absent from the
		/// JSON keep their defaults.
		/// </summary>
		public MenuItem(){}
        private int _menuItemId;
		[JsonProperty("MenuItemId")]
		public int MenuItemId
		{
			get
			{
				return _menuItemId; 
			}

			set
			{
				_menuItemId = value; 
			}
		}

		private int _guidelineId;
		[JsonProperty("GuidelineId")]
		public int GuidelineId
		{
			get
			{
				return _guidelineId; 
			}

			set
			{
				_guidelineId = value; 
			}
		}

		/// <summary>
		/// The int? type keeps "no value" (null) apart from an explicit 0. Either a missing key or
		/// a JSON null gives null.
		/// </summary>
		private int? _parentId;
		[JsonProperty("ParentId")]
		public int? ParentId
		{
			get
			{
				return _parentId; 
			}

			set
			{
				_parentId = value; 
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
		/// CreatedDate and LastUpdate stay as raw strings, and nothing here compares or validates
		/// them.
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

		/// <summary>
		/// This flag has three states: true, false, or null when the key is missing or null. Code
		/// that tests it must handle null, for example with == true.
		/// </summary>
		private bool? _isHomeLink;
		[JsonProperty("IsHomeLink")]
		public bool? IsHomeLink
		{
			get
			{
				return _isHomeLink; 
			}

			set
			{
				_isHomeLink = value; 
			}
		}

		/// <summary>
		/// UrlLink and FileLink are stored as given, with no format check.
		/// </summary>
		private string _urlLink;
		[JsonProperty("UrlLink")]
		public string UrlLink
		{
			get
			{
				return _urlLink; 
			}

			set
			{
				_urlLink = value; 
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
    }
}
