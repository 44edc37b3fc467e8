using Android.App;

namespace mivoTec
{
	/// <summary>
	/// A screen whose service call failed: its loading dialog goes, and a message asks the user to
	/// check the connection.
	/// </summary>
	public static class ServiceError
	{
		public static void Show(Activity activity, ProgressDialog progress)
		{
			activity.RunOnUiThread(() =>
			{
				progress.Dismiss();
				new AlertDialog.Builder(activity)
					.SetMessage(activity.Resources.GetString(Resource.String.dialogInternetConnection))
					.SetNeutralButton("Ok", delegate { return; })
					.Show();
			});
		}
	}
}
