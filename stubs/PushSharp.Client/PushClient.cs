// Stand-in for the PushSharp client library: registers the app with the device's push service
// (GCM) stand-in and hands its answers and messages to the app's service. Not the real library.
using System;
using System.Linq;
using Android.App;
using Android.Content;
using AndroidDevice;

namespace PushSharp.Client
{
    public static class PushClient
    {
        const string Preferences = "PushSharp.Client";
        const string RegistrationIdKey = "registration_id";

        /// <summary>Push needs API level 8 or later.</summary>
        public static void CheckDevice(Context context)
        {
            // Only the API level is checked in this stub, while the real PushSharp client also
            // requires the Google Services Framework package to be installed and throws when it is
            // missing.
            var sdk = int.Parse(Android.OS.Build.VERSION.Sdk);
            if (sdk < 8)
                throw new InvalidOperationException("Device must be at least API Level 8 (instead of " + sdk + ")");
        }

        /// <summary>The manifest must ask for the permissions that push needs.</summary>
        public static void CheckManifest(Context context)
        {
            var needed = new[] { "android.permission.INTERNET", "android.permission.GET_ACCOUNTS", "android.permission.WAKE_LOCK",
                "com.google.android.c2dm.permission.RECEIVE", context.PackageName + ".permission.C2D_MESSAGE" };
            var missing = needed.Except(Device.Current.Permissions).ToList();
            if (missing.Count > 0)
                throw new InvalidOperationException("Application does not define permission " + string.Join(", ", missing));
        }

        public static void Register(Context context, params string[] senderIds)
        {
            var intent = new Intent("com.google.android.c2dm.intent.REGISTER");
            intent.PutExtra("sender", string.Join(",", senderIds));
            context.StartService(intent);
        }

        public static string GetRegistrationId(Context context)
        {
            return context.GetSharedPreferences(Preferences, FileCreationMode.Private).GetString(RegistrationIdKey, "");
        }

        internal static void StoreRegistrationId(Context context, string registrationId)
        {
            context.GetSharedPreferences(Preferences, FileCreationMode.Private).Edit().PutString(RegistrationIdKey, registrationId).Commit();
        }
    }

    /// <summary>Hands each push-service broadcast to the app's service TService.</summary>
    public abstract class PushHandlerBroadcastReceiverBase<TService> : BroadcastReceiver where TService : PushHandlerServiceBase
    {
        public override void OnReceive(Context context, Intent intent)
        {
            context.StartService(intent.SetClass(context, typeof(TService)));
        }
    }

    public abstract class PushHandlerServiceBase : IntentService
    {
        readonly string[] senderIds;

        protected PushHandlerServiceBase(params string[] senderIds) { this.senderIds = senderIds; }

        protected override void OnHandleIntent(Intent intent)
        {
            if (intent.Action == "com.google.android.c2dm.intent.RECEIVE")
            {
                OnMessage(this, intent);
                return;
            }
            var error = intent.GetStringExtra("error");
            var unregistered = intent.GetStringExtra("unregistered");
            // The Boolean that OnRecoverableError returns is ignored in this stub, so no retry is
            // ever scheduled, while the real library retries the registration with backoff when it
            // returns true.
            if (error == "SERVICE_NOT_AVAILABLE")
                OnRecoverableError(this, error);
            else if (error != null)
                OnError(this, error);
            else if (unregistered != null)
            {
                PushClient.StoreRegistrationId(this, "");
                OnUnRegistered(this, unregistered);
            }
            else
            {
                var registrationId = intent.GetStringExtra("registration_id");
                PushClient.StoreRegistrationId(this, registrationId);
                OnRegistered(this, registrationId);
            }
        }

        protected abstract void OnRegistered(Context context, string registrationId);

        protected abstract void OnUnRegistered(Context context, string registrationId);

        protected abstract void OnMessage(Context context, Intent intent);

        /// <summary>True asks for another try later.</summary>
        protected virtual bool OnRecoverableError(Context context, string errorId) { return true; }

        protected abstract void OnError(Context context, string errorId);
    }
}
