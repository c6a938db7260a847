/*
 * A question record mapped to JSON by Json.NET. It has every field of Question plus Filename,
 * ThumbnailImageFilename, EmailButton and ExtraData. Its Question1 list holds more Questions1, so
 * this one type describes every level of a nested question tree. Deserializing that tree recurses
 * through each level's Question1 list. Like Question, each property only stores a backing field,
 * nested parts typed as object or List<object> stay as Json.NET tokens, and no rule links one
 * field to another.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GuidelinesPCL
{
    public class Questions1
    {
		/// <summary>
		/// The parameterless constructor lets Json.NET create each node, including nested ones.
		/// Missing keys keep 0, false or null.
		/// </summary>
		public Questions1(){}
        private int _questionId;
		[JsonProperty("QuestionId")]
		public int QuestionId
		{
			get
			{
				return _questionId; 
			}

			set
			{
				_questionId = value; 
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

		/// <summary>
		/// A numeric JSON ParentId arrives as a boxed long, for example 12 becomes 12L, so convert
		/// it rather than cast it to int.
		/// </summary>
		private object _parentId;
		[JsonProperty("ParentId")]
		public object ParentId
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

		private int _typeId;
		[JsonProperty("TypeId")]
		public int TypeId
		{
			get
			{
				return _typeId; 
			}

			set
			{
				_typeId = value; 
			}
		}

		private string _textTitle;
		[JsonProperty("TextTitle")]
		public string TextTitle
		{
			get
			{
				return _textTitle; 
			}

			set
			{
				_textTitle = value; 
			}
		}

		private string _textSubtitle;
		[JsonProperty("TextSubtitle")]
		public string TextSubtitle
		{
			get
			{
				return _textSubtitle; 
			}

			set
			{
				_textSubtitle = value; 
			}
		}

		/// <summary>
		/// A missing Required or Score key gives false or 0, the same as an explicit value.
		/// </summary>
		private bool _required;
		[JsonProperty("Required")]
		public bool Required
		{
			get
			{
				return _required; 
			}

			set
			{
				_required = value; 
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

		private int _score;
		[JsonProperty("Score")]
		public int Score
		{
			get
			{
				return _score; 
			}

			set
			{
				_score = value; 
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

		private string _language;
		[JsonProperty("Language")]
		public string Language
		{
			get
			{
				return _language; 
			}

			set
			{
				_language = value; 
			}
		}

		/// <summary>
		/// Filename, like ThumbnailImageFilename, is kept as the string received, with no path or
		/// existence check here.
		/// </summary>
		private string _filename;
		[JsonProperty("Filename")]
		public string Filename
		{
			get
			{
				return _filename; 
			}

			set
			{
				_filename = value; 
			}
		}

		/// <summary>
		/// Answers and Choices are null, not empty, when their keys are absent.
		/// </summary>
		private List<object> _answers;
		[JsonProperty("Answers")]
		public List<object> Answers
		{
			get
			{
				return _answers; 
			}

			set
			{
				_answers = value; 
			}
		}

		/// <summary>
		/// This list makes the type self-referencing. If a node is placed in its own subtree,
		/// serializing it with Json.NET's default settings throws a self-referencing loop error.
		/// </summary>
		private List<Questions1> _question1;
		[JsonProperty("Question1")]
		public List<Questions1> Question1
		{
			get
			{
				return _question1; 
			}

			set
			{
				_question1 = value; 
			}
		}

		/// <summary>
		/// Question2, LinkToSection and Section hold raw Json.NET values, such as a JObject, or
		/// null.
		/// </summary>
		private object _question2;
		[JsonProperty("Question2")]
		public object Question2
		{
			get
			{
				return _question2; 
			}

			set
			{
				_question2 = value; 
			}
		}

		private object _linkToSection;
		[JsonProperty("LinkToSection")]
		public object LinkToSection
		{
			get
			{
				return _linkToSection; 
			}

			set
			{
				_linkToSection = value; 
			}
		}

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

		private List<object> _choices;
		[JsonProperty("Choices")]
		public List<object> Choices
		{
			get
			{
				return _choices; 
			}

			set
			{
				_choices = value; 
			}
		}

		private string _thumbnailImageFilename;
		[JsonProperty("ThumbnailImageFilename")]
		public string ThumbnailImageFilename
		{
			get
			{
				return _thumbnailImageFilename; 
			}

			set
			{
				_thumbnailImageFilename = value; 
			}
		}

		/// <summary>
		/// A bool? with three states. Null means the key was missing or null, so test it with ==
		/// true rather than reading .Value.
		/// </summary>
		private bool? _emailButton;
		[JsonProperty("EmailButton")]
		public bool? EmailButton
		{
			get
			{
				return _emailButton; 
			}

			set
			{
				_emailButton = value; 
			}
		}

		/// <summary>
		/// ExtraData is a plain string. A JSON object or array under this key cannot be read into
		/// it and makes Json.NET throw.
		/// </summary>
		private string _extraData;
		[JsonProperty("ExtraData")]
		public string ExtraData
		{
			get
			{
				return _extraData; 
			}

			set
			{
				_extraData = value; 
			}
		}
    }
}
