using System;
using System.Net;
using System.IO;
using System.Text;

using Android.App;
using Android.Content;
using Android.Util;

using PushSharp.Client;

namespace PushSharp.ClientSample.MonoForAndroid
{
	//
	// Receivers and Services
	//
	[BroadcastReceiver (Permission="com.google.android.c2dm.permission.SEND")]
	[IntentFilter (new string[]{"com.google.android.c2dm.intent.RECEIVE"}, Categories = new string[] { "mivoTec.mivoTec"})]
	[IntentFilter (new string[]{"com.google.android.c2dm.intent.REGISTRATION"}, Categories = new string[] { "mivoTec.mivoTec" })]
	[IntentFilter (new string[]{"com.google.android.gcm.intent.RETRY"}, Categories = new string[] { "mivoTec.mivoTec" })]
	public class PushHandlerBroadcastReceiver : PushHandlerBroadcastReceiverBase<PushHandlerService>
	{
		public const string TAG = "PushSharp-GCM";
		
		// Sender ID from the Google API console
		public static string[] SENDER_IDS = new string[] {"YOUR_GCM_SENDER_ID"};
		
	}
	
	[Service] // Must use the service tag
	public class PushHandlerService : PushHandlerServiceBase
	{
		/// <summary>
		/// GCM registration runs against the sender ids declared on the receiver.
		/// </summary>
		public PushHandlerService () : base (PushHandlerBroadcastReceiver.SENDER_IDS)
		{
		}
		
		/// <summary>
		/// Reports the new registration id, the device name and the SDK level to the dealer's
		/// server with a single GET request.
		/// </summary>
		protected override void OnRegistered (Context context, string registrationId)
		{
			string DeviceName = Android.OS.Build.Device;
			string SystemVersion = Android.OS.Build.VERSION.Sdk;
			// Each value is escaped for the query string, and a null becomes an empty parameter
			// rather than the text "null". dealerid and SystemType are always sent as 1.
			string Url = "https://registration.dealerapp.example/Register.aspx?" +
    				"dealerid="+ 1 + 
		    		"&devicetoken=" + Uri.EscapeDataString(registrationId ?? "") + 
					"&devicename=" + Uri.EscapeDataString(DeviceName ?? "") + 
					"&SystemType=" + 1 +
					"&SystemVersion=" + Uri.EscapeDataString(SystemVersion ?? "") ;
			if (HttpGet(Url, "", "") == null)
				Log.Error(PushHandlerBroadcastReceiver.TAG, "Registration not reported: " + registrationId);
		}
		
	    /// <summary>
	    /// Returns the response body, or null when the server answers 401 or 404. Any other HTTP
	    /// error status is rethrown. A WebException with no HTTP response, such as a failed
	    /// connection, is swallowed and also yields null.
	    /// </summary>
	    private string HttpGet(string uri, string username, string password)
	    {
			using (var wc = new WebClient())
			{   
				// use username/password if specified
				if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
					wc.Credentials = new NetworkCredential(username, password);
				        
				string result = null; 
				
				try
				{
					using (Stream responseStream = wc.OpenRead(uri))
					using (var reader = new StreamReader(responseStream))
	        			result = reader.ReadToEnd();
				}
				catch(WebException ex)
				{
					if (ex.Response is HttpWebResponse)
					{
					 	HttpStatusCode status = ((HttpWebResponse)ex.Response).StatusCode;
					     
					    if (status == HttpStatusCode.Unauthorized || status == HttpStatusCode.NotFound)
					         result = null;
					    else
					         throw ex;
					}
				}
		        return result;
			}
	    }
		
		protected override void OnUnRegistered (Context context, string registrationId)
		{
			Log.Verbose(PushHandlerBroadcastReceiver.TAG, "GCM Unregistered: " + registrationId);
		}

		protected override void OnMessage (Context context, Intent intent)
		{
			Log.Info(PushHandlerBroadcastReceiver.TAG, "GCM Message Received!");

			var msg = new StringBuilder();
			
			// Each extra becomes one "key=value" line. A null intent or bundle leaves the text
			// empty.
			if (intent != null && intent.Extras != null)
			{
				foreach (var key in intent.Extras.KeySet ())
					msg.AppendLine(key + "=" + intent.Extras.Get(key).ToString());
			}

			// The notification text is everything between the first "alert=" and the last
			// "sound=": from the start when there is no alert, to the end when no sound follows it.
			// For lines "alert=Hi" and "sound=default", the result is "Hi" followed by the line
			// break.
			int start = msg.ToString().IndexOf("alert=");
			start = start < 0 ? 0 : start + "alert=".Length;
			int end = msg.ToString().LastIndexOf("sound=");
			if (end < start) end = msg.Length;

			string notificationText = msg.ToString().Substring(start, end-start);						
			
			// Only the latest message is kept, because each one overwrites "last_msg" with the
			// full key=value text.
			var prefs = GetSharedPreferences(context.PackageName, FileCreationMode.Private);
			
			var edit = prefs.Edit();
			edit.PutString("last_msg", msg.ToString());
			edit.Commit();
			
			createNotification("mivoTec", notificationText);

		}
		protected override bool OnRecoverableError (Context context, string errorId)
		{
			Log.Warn(PushHandlerBroadcastReceiver.TAG, "Recoverable Error: " + errorId);

			// Leaves the retry decision to the base class after logging.
			return base.OnRecoverableError (context, errorId);
		}

		protected override void OnError (Context context, string errorId)
		{
			Log.Error(PushHandlerBroadcastReceiver.TAG, "GCM Error: " + errorId);
		}
		
		/// <summary>
		/// Every notification uses id 1, so a new message replaces the one still shown. Tapping it
		/// opens Logo with isPush, title and message as string extras.
		/// </summary>
		private void createNotification(string title, string desc)
        {
            //Create notification
            NotificationManager notificationManager = GetSystemService(Context.NotificationService) as NotificationManager;
            //Create an intent to show ui
            var uiIntent = new Intent(this, typeof(mivoTec.Logo));
			uiIntent.PutExtra("isPush", "1");
			uiIntent.PutExtra("title", title);
			uiIntent.PutExtra("message", desc);
            //Create the notification
            var notification = new Notification(global::Android.Resource.Drawable.StatNotifyMore, title);
            //Auto cancel will remove the notification once the user touches it
            notification.Flags = NotificationFlags.AutoCancel;
            //Set the notification info
            //we use the pending intent, passing our ui intent over which will get called
            //when the notification is tapped.
            notification.SetLatestEventInfo(this, title, desc, PendingIntent.GetActivity(this, 0, uiIntent, PendingIntentFlags.UpdateCurrent));

            //Show the notification
            notificationManager.Notify(1, notification);
        }
	}
}
