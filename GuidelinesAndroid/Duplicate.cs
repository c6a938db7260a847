using System;
using System.IO;
using Android.Content;
using GuidelinesPCL;

namespace GuidelinesAndroid
{
	/// <summary>
	/// pdfActivity's "Duplicate the form and send as email".
	/// </summary>
	public static class Duplicate
	{
		/// <summary>
		/// Copies the bundled form to external storage and mails the copy to the guideline's
		/// contact address, with the title as subject. A form that is not bundled goes as its web
		/// address in the text, as pdfActivity's share does. With no app to send it, nothing happens.
		/// </summary>
		public static void duplicateEmail(Context context, string pdfName, string title, int guidelineId)
		{
			Intent emailIntent = new Intent(Intent.ActionSend);
			emailIntent.SetType("message/rfc822");
			emailIntent.PutExtra(Intent.ExtraEmail, new string[] { jsonData.contactEmail(guidelineId) });
			emailIntent.PutExtra(Intent.ExtraSubject, title);
			try {
				string path = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, pdfName);
				using (Stream input = context.Assets.Open(pdfName))
				using (FileStream output = File.Create(path))
				{
					input.CopyTo(output);
				}
				emailIntent.PutExtra(Intent.ExtraStream, Android.Net.Uri.FromFile(new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory, pdfName)));
			} catch (Exception) {
				emailIntent.PutExtra(Intent.ExtraText, pdfName.Contains("http") ? pdfName : "https://screening.example/content/files/" + pdfName);
			}
			try {
				context.StartActivity(emailIntent);
			} catch (Exception) {
			}
		}
	}
}
