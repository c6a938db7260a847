/*
 * Shows a dialog without a title bar that lets the user report missing information either by email
 * or by phone. The caller passes in the title, the language and the contact details. These are
 * written to the saved state and read back in OnCreate, so they survive when the system recreates
 * the dialog. Done starts an email composer or the dialer, depending on which radio button is
 * checked, and then closes the dialog. Discard only closes it.
 */
using Android.Support.V4.App;
using Android.Views;

using Android.Widget;
using Android.OS;
using Android.Views.InputMethods;
using Android.App;
using Android.Preferences;
using Android.Content;

namespace GuidelinesAndroid
{
	public class feedbackDialogFragment : Android.Support.V4.App.DialogFragment
	{
		int _clickCount;

		string title;
		/// <summary>
		/// Any value other than English gets the French strings.
		/// </summary>
		int language = (int)Language.English;
		string email;
		string phoneNumber;

		/// <summary>
		/// The system uses this constructor to recreate the dialog, so the fields are empty until
		/// OnCreate restores them.
		/// </summary>
		public feedbackDialogFragment()
		{
		}

		public feedbackDialogFragment(string title, int language, string email, string phoneNumber)
		{
			this.title = title;
			this.language = language;
			this.email = email;
			this.phoneNumber = phoneNumber;
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// The system restores the dialog through the constructor without arguments, so the
			// caller's values come back from the saved state.
			if (savedInstanceState != null)
			{
				title = savedInstanceState.GetString("title");
				language = savedInstanceState.GetInt("language");
				email = savedInstanceState.GetString("email");
				phoneNumber = savedInstanceState.GetString("phoneNumber");
			}
		}

		public override void OnSaveInstanceState(Bundle outState)
		{
			base.OnSaveInstanceState(outState);
			outState.PutString("title", title);
			outState.PutInt("language", language);
			outState.PutString("email", email);
			outState.PutString("phoneNumber", phoneNumber);
		}

		public override Dialog OnCreateDialog(Bundle savedInstanceState)
		{
			Dialog dialog = base.OnCreateDialog(savedInstanceState);
			// The title feature has to be requested before content is added. OnCreateView's view
			// is attached only after this dialog is returned.
			dialog.Window.RequestFeature(WindowFeatures.NoTitle);
			return dialog;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
			Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.feedbackLayout, container, false);

			var titleTextView = view.FindViewById<TextView>(Resource.Id.textView1);
			titleTextView.Text = title;
			// Set a click listener on the button to close the dialog...
			Button doneButton = view.FindViewById<Button>(Resource.Id.buttonDone);
			Button discardButton = view.FindViewById<Button>(Resource.Id.buttonDiscard);

			// Get the radio buttons
			RadioButton radEmail = view.FindViewById <RadioButton>(Resource.Id.radEmail);
			RadioButton radPhone = view.FindViewById <RadioButton>(Resource.Id.radPhone);
			radEmail.Text = GetString(language == (int)Language.English ? Resource.String.missingInfoEmailEN : Resource.String.missingInfoEmailFR);
			radPhone.Text = GetString(language == (int)Language.English ? Resource.String.missingInfoPhoneEN : Resource.String.missingInfoPhoneFR);
			radPhone.SetTextColor(Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.Black));
			radEmail.SetTextColor(Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.Black));
			doneButton.Text = GetString(Resource.String.missingInfoNextStep);
			// For English the discard button uses the English cancel text. For any other language
			// it uses prefDiscard.
			discardButton.Text = GetString(language == (int)Language.English ? Resource.String.cancelEN : Resource.String.prefDiscard);

			doneButton.Click += delegate
					{
						// If neither radio button is checked, no intent is started, but the dialog
						// is still dismissed below.
						if (radEmail.Checked)
						{
							Intent emailIntent = new Intent(Intent.ActionSend);
							emailIntent.SetType("message/rfc822");
							string subject = GetString(language == (int)Language.English ? Resource.String.missingInfoFeedbackTopicEN : Resource.String.missingInfoFeedbackTopicFR);
							emailIntent.PutExtra(Intent.ExtraSubject, subject);
							// ExtraEmail takes an array of addresses, so the single address is
							// wrapped in one.
							emailIntent.PutExtra(Intent.ExtraEmail, new string[] { email });
							try
							{
								StartActivity(emailIntent);
							}
							catch (System.Exception)
							{
							}
						} else if (radPhone.Checked)
						{
							// ActionDial only opens the dialer with the number filled in. It does
							// not place the call, so no call permission is needed.
							Intent callIntent = new Intent(Intent.ActionDial);
							callIntent.SetData(Android.Net.Uri.Parse("tel:" + phoneNumber));
							try
							{
								// An exception from starting the activity is ignored, and the
								// dialog still closes.
								StartActivity(callIntent);
							}
							catch (System.Exception)
							{
							}
						}

						Dismiss();
					};

			discardButton.Click += delegate(object sender, System.EventArgs args)
					{
						Dismiss();
					};

			return view;
		}
	}
}
