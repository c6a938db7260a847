/*
 * A question record that Json.NET fills from JSON, keeping scalar fields strongly typed. Several
 * nested parts are left loosely typed as object or List<object>, so their contents stay as
 * Json.NET tokens. The Question1 list is typed as Questions1, so child entries deserialize into
 * that richer type, and each child can hold its own children. Every property is a bare get/set
 * over a private field, so the class enforces no rule between fields.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GuidelinesPCL
{
    public class Question
    {
		/// <summary>
		/// Json.NET creates the object through this constructor. Unset keys leave 0, false or null.
		/// </summary>
		public Question(){}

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
		/// Typed as object, this receives Json.NET's own value. A JSON integer 5 arrives as a boxed
		/// long (5L), so an (int) cast throws, while Convert.ToInt32 works. A JSON null gives null.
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
		/// Required and Score are non-nullable, so a missing key gives false or 0. That cannot be
		/// told apart from an explicit false or 0.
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
		/// This list is null, not empty, when the key is missing. Its elements are whatever
		/// Json.NET builds for each entry, such as a JObject per object.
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
		/// Each element becomes a Questions1, which has its own Question1 list, so nested questions
		/// can go to any depth.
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
		/// Question2, LinkToSection and Section are object-typed and hold raw Json.NET values, or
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

		/// <summary>
		/// Choices follows the same rules as Answers: null when absent, with loosely typed
		/// elements.
		/// </summary>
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
    }
}
