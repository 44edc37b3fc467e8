/*
 * Entry screen for push messaging and for moving on to the Logo activity. On creation it checks
 * the device and manifest with PushClient and registers using the sender IDs from
 * PushHandlerBroadcastReceiver. A failure there is logged, and the screen still works. On every
 * resume it logs whether a registration ID is stored, along with the last saved message.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using PushSharp.Client;
using Android.Util;

namespace mivoTec
{
	[Activity(Theme = "@style/Theme.NoTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class Enter : Activity
	{
		private const string TAG = "Push-GCM";
        /// <summary>
        /// Set by updateView from whether PushClient returns a registration ID.
        /// </summary>
        private bool registered;
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.Enter);
            ImageButton btnEnter = FindViewById<ImageButton>(Resource.Id.btnEnter);
            // The checks and the registration share one try block, so a failed check also skips
            // Register; the button below is wired either way.
            try 
            {
                // Check to ensure everything's setup right
                PushClient.CheckDevice(this);
                PushClient.CheckManifest(this);

                // Register for push notifications
                Log.Info(TAG, "Registering...");
                PushClient.Register(this, PushSharp.ClientSample.MonoForAndroid.PushHandlerBroadcastReceiver.SENDER_IDS);
            } 
            catch (System.Exception e) 
            {
                Log.Error(TAG, "Push registration failed: " + e.Message);
            }

			btnEnter.Click += delegate {
                StartActivity(typeof(Logo));
			};

		}

        /// <summary>
        /// Runs after OnCreate and on each return to the foreground, so the logged state follows
        /// any registration done in between.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            updateView();
        }

        private void updateView() 
        {
            string regId = PushClient.GetRegistrationId(this);
            // A null or empty ID both count as not registered.
            if (string.IsNullOrEmpty(regId)) 
            {
                registered = false;
                Log.Info(TAG, "Not registered...");
            }
            else 
            {
                registered = true;
                Log.Info(TAG, "Already Registered: " + regId);
            }

            // The preferences file is named after the package; "N/A" is logged when no "last_msg"
            // key is stored there.
            ISharedPreferences _preferences = this.GetSharedPreferences(this.PackageName, FileCreationMode.Private);
            Log.Info(TAG, "Last Msg: " + _preferences.GetString("last_msg", "N/A"));
        }
	}
}
