// Stand-in for Android.App of Mono.Android: activities, services, dialogs and notifications,
// run by the stand-in device (Device.cs).
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidDevice;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public Content.PM.ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ServiceAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }

        public string[] Actions { get; private set; }
        public string[] Categories { get; set; }
    }

    public class Activity : ContextWrapper
    {
        internal View ContentView;

        public Intent Intent { get; set; }

        public LayoutInflater LayoutInflater { get { return new LayoutInflater(); } }

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnResume() { }

        internal void Create() { OnCreate(null); }

        internal void Resume() { OnResume(); }

        public void SetContentView(int layoutResId) { ContentView = Device.Current.Res.Inflate(layoutResId); }

        public T FindViewById<T>(int id) where T : View
        {
            return ContentView == null ? null : ContentView.FindViewById<T>(id);
        }

        public void RunOnUiThread(Action action) { Device.Current.Post(action); }

        public void Finish() { Device.Current.Finish(this); }
    }

    public class TabActivity : Activity
    {
        /// <summary>
        /// With no content view set this throws, whereas Android's TabActivity then sets up a
        /// default layout holding a TabHost.
        /// </summary>
        public TabHost TabHost { get { return ContentView.Find<TabHost>(); } }
    }

    public abstract class Service : ContextWrapper { }

    public abstract class IntentService : Service
    {
        protected abstract void OnHandleIntent(Intent intent);

        internal void Handle(Intent intent) { OnHandleIntent(intent); }
    }

    public class Dialog : Java.Lang.Object
    {
        internal string Title, Message, ButtonText;
        internal EventHandler<DialogClickEventArgs> ButtonHandler;

        public void Show() { Device.Current.ShowDialog(this); }

        public void Dismiss() { Device.Current.DismissDialog(this); }
    }

    public class ProgressDialog : Dialog
    {
        /// <summary>
        /// The context and indeterminate arguments are ignored, unlike Android, which uses
        /// indeterminate to choose the kind of progress shown.
        /// </summary>
        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate)
        {
            var dialog = new ProgressDialog { Title = title, Message = message };
            dialog.Show();
            return dialog;
        }
    }

    public class AlertDialog : Dialog
    {
        public class Builder
        {
            readonly AlertDialog dialog = new AlertDialog();

            public Builder(Context context) { }

            public Builder SetMessage(string message) { dialog.Message = message; return this; }

            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.ButtonText = text;
                dialog.ButtonHandler = handler;
                return this;
            }

            /// <summary>
            /// Shows the one dialog this builder holds, so a second call lists it twice, where
            /// Android builds a new dialog on each call.
            /// </summary>
            public AlertDialog Show() { dialog.Show(); return dialog; }
        }
    }

    [Flags]
    public enum NotificationFlags { AutoCancel = 16 }

    [Flags]
    public enum PendingIntentFlags { UpdateCurrent = 0x8000000 }

    public class PendingIntent : Java.Lang.Object
    {
        internal Intent Intent;

        /// <summary>As on Android, an intent like an earlier one (extras aside) with the same request code
        /// gets the earlier PendingIntent back, whose extras only UpdateCurrent replaces.</summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            var pending = Device.Current.PendingIntents;
            // MIME type and categories are left out of the key, though Android also compares them,
            // so intents that differ only there share one PendingIntent.
            var key = requestCode + "|" + intent.Component + "|" + intent.Action + "|" + intent.Data;
            lock (pending)
            {
                PendingIntent existing;
                if (!pending.TryGetValue(key, out existing))
                    pending[key] = existing = new PendingIntent { Intent = intent };
                else if (flags.HasFlag(PendingIntentFlags.UpdateCurrent))
                    existing.Intent = intent;
                return existing;
            }
        }
    }

    public class Notification : Java.Lang.Object
    {
        internal string Title, Text;
        internal PendingIntent ContentIntent;

        public Notification(int icon, string tickerText) { Title = tickerText; }

        public NotificationFlags Flags { get; set; }

        public void SetLatestEventInfo(Context context, string contentTitle, string contentText, PendingIntent contentIntent)
        {
            Title = contentTitle;
            Text = contentText;
            ContentIntent = contentIntent;
        }
    }

    public class NotificationManager : Java.Lang.Object
    {
        public void Notify(int id, Notification notification) { Device.Current.Notify(id, notification); }
    }
}
