/*
 * Splash screen: when started with an "isPush" extra it shows the "message" extra in a one-button
 * dialog, and tapping the logo image opens the Location activity.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.ServiceModel;
using Android.Net;
using Android.Locations;
using Android.Util;
using System.Json;

namespace mivoTec
{
	[Activity(Theme="@style/Theme.NoTitle", ScreenOrientation = ScreenOrientation.Portrait)]
	public class Logo : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Logo);
			var isPush = Intent.GetStringExtra("isPush") ?? "-1";
			string message = Intent.GetStringExtra("message") ?? "-1";
			// Any isPush value other than "-1" counts as a push; a push with no message extra
			// shows the literal "-1".
			if(isPush != "-1") {
				new AlertDialog.Builder (this).SetMessage (message).SetNeutralButton ("Ok", delegate(object sender2, DialogClickEventArgs args) {
					return;
				}).Show ();
			}
			ImageButton imgButton = FindViewById<ImageButton>(Resource.Id.imagebuttonLogo);
			imgButton.Click += delegate {
				StartActivity(typeof(Location));
			};
		}
	}
}
