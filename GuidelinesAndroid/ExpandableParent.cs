/*
 * Hold the data for one group row and one child row of the expandable list. Both derive from
 * Java.Lang.Object so the adapter can hand them to Android as group and child objects.
 */
using System;
using System.Collections.Generic;

namespace GuidelinesAndroid
{
	public class ExpandableParent : Java.Lang.Object
	{
		public GuidelinesPCL.Questions1 question { get; set; }
		public string title { get; set; }
		public string header { get; set; }
		public string subHeader { get; set; }
		public bool hasChildren { get; set; }
		public int linkToSectionId { get; set; }
		public int? otherLangId { get; set; }
		public List<ExpandableChild> children { get; set; }
	}

	public class ExpandableChild : Java.Lang.Object
	{
		public GuidelinesPCL.Questions1 question { get; set; }
		public string title { get; set; }
		public string header { get; set; }
		public string subHeader { get; set; }
		public int linkToSectionId { get; set; }

		public bool selectable { get; set; }
	}
}
