/*
 * Plain data holders that pair a document file name with its display title; DialogItem also
 * carries a list of option strings.
 */
using System.Collections.Generic;

namespace GuidelinesAndroid
{
	public class PdfItem
	{
		
		public string pdfName { get; set;}
		public string pdfTitle {get; set;}
		public PdfItem (){
		}
	}

	public class DialogItem
	{
		public string pdfName { get; set;}
		public string pdfTitle {get; set;}
		public List<string> options { get; set;}
		public DialogItem (){
		}
	}
}
