/*
 * Shows one person fetched from the catalogue web service by the id in the launching Intent, and
 * lets the user call or mail them. OnCreate opens a modal progress dialog and makes the service
 * call on a new thread. It then fills the views and attaches both button handlers on the UI thread
 * before dismissing the dialog. The fetched record lives in currentPerson, which both handlers
 * read. Because the buttons are wired only after a successful fetch, the handlers never see the
 * empty starting record. On failure the dialog goes to ServiceError.Show and the thread ends
 * without touching the views.
 */
using System;
using Android.App;
using Android.Net;
using Android.OS;
using Android.Widget;
using System.ServiceModel;
using System.Xml;
using Android.Graphics;
using Android.Content;
using Android.Text;
using System.Text;
using tempuri.org;
using System.Threading;

namespace mivoTec
{
    [Activity(Theme = "@style/Theme.NoTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Person : Activity
    {
        /// <summary>
        /// Starts as an empty record so the field is never null. The worker thread replaces it, and
        /// the UI thread reads it only after RunOnUiThread.
        /// </summary>
        PersonDC currentPerson = new PersonDC();
        ProgressDialog progress;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);            
            SetContentView(Resource.Layout.Person);
                        
            // The final true makes the dialog indeterminate. It stays up until the UI block
            // dismisses it or ServiceError.Show receives it.
            progress = ProgressDialog.Show(this, Resources.GetString(Resource.String.WebServiceStart), Resources.GetString(Resource.String.WebServiceStartMessage), true);
            (new Thread(() =>
            {
                // The call runs on this thread; only the views are filled on the UI thread.
                try
                {
                    // 65536 * 1024 allows responses up to 67,108,864 bytes, which leaves room for
                    // image byte arrays. The string content quota is 5,242,880 characters.
                    BasicHttpBinding binding = new BasicHttpBinding() { Name = "basicHttpBinding", MaxReceivedMessageSize = 65536 * 1024 };
                    binding.ReaderQuotas = new XmlDictionaryReaderQuotas() { MaxArrayLength = 2147483646, MaxStringContentLength = 5242880 };
                    // TimeSpan(0, 1, 0) is one minute, applied to send, open and receive. A
                    // stalled call therefore throws into the catch instead of hanging the thread.
                    TimeSpan timeout = new TimeSpan(0, 1, 0);
                    binding.SendTimeout = timeout;
                    binding.OpenTimeout = timeout;
                    binding.ReceiveTimeout = timeout;

                    SyraFenClient wcfClient = new SyraFenClient(binding, new EndpointAddress("http://service.dealer-app.example/catalog.svc"));

                    // A missing id falls back to "0".
                    string personEntityId = Intent.GetStringExtra("personEntityId") ?? "0";
                    currentPerson = wcfClient.PersonGetById(Convert.ToInt32(personEntityId));
                    // Reached only when the call succeeds; a thrown call jumps to the catch first.
                    wcfClient.Close();
                }
                catch (Exception)
                {
                    ServiceError.Show(this, progress);
                    return;
                }
                RunOnUiThread(() =>
                {
                    ImageView image = FindViewById<ImageView>(Resource.Id.HomeItemImage);
                    // A person without an image keeps the empty image view.
                    if (currentPerson.Image != null)
                        image.SetImageBitmap(BitmapFactory.DecodeByteArray(currentPerson.Image, 0, currentPerson.Image.Length));

                    TextView textView = FindViewById<TextView>(Resource.Id.HomeItemName);
                    textView.Text = currentPerson.Name;

                    TextView textView1 = FindViewById<TextView>(Resource.Id.HomeItemPosition);
                    textView1.Text = currentPerson.Position;

                    TextView textView2 = FindViewById<TextView>(Resource.Id.HomeItemEmail);
                    textView2.Text = currentPerson.EMail;

                    TextView textView3 = FindViewById<TextView>(Resource.Id.HomeItemPhone);
                    textView3.Text = currentPerson.PhoneNumber;

                    TextView textView4 = FindViewById<TextView>(Resource.Id.HomeItemFax);
                    textView4.Text = currentPerson.FaxNumber;

                    ImageButton btnPhoneCall = FindViewById<ImageButton>(Resource.Id.btPhoneCall);
                    // Handlers are attached only here, so taps before loading finishes do nothing.
                    btnPhoneCall.Click += new EventHandler(btCall_Click);
                    ImageButton btnEmail = FindViewById<ImageButton>(Resource.Id.btEmail);
                    btnEmail.Click += new EventHandler(btEmail_Click);

                    // Dismissed last, so the dialog covers the screen until every view is filled.
                    progress.Dismiss();
                });
            })).Start();
        }

        private void btCall_Click(object sender, EventArgs e)
        {
            // The first four characters of the stored number are dropped before building the tel:
            // URI. Remove throws ArgumentOutOfRangeException when the number has fewer than four
            // characters. ActionView opens the dialer rather than placing the call.
            Android.Net.Uri uri = Android.Net.Uri.Parse("tel:"+ currentPerson.PhoneNumber.Remove(0, 4)); 
            Intent intent = new Intent(Android.Content.Intent.ActionView, uri);
            StartActivity(intent);
        }

        private void btEmail_Click(object sender, EventArgs e)
        {
            string[] recipients = new string[] { currentPerson.EMail };

            Intent intent = new Intent(Android.Content.Intent.ActionSend);
            intent.PutExtra(Android.Content.Intent.ExtraEmail, recipients);
            // Empty subject and body, so the mail app opens with only the recipient filled.
            intent.PutExtra(Android.Content.Intent.ExtraSubject, "");
            intent.PutExtra(Android.Content.Intent.ExtraText, "");
            intent.SetType("message/rfc822");
            StartActivity(intent);
        }
    }
}
